/*
 * Holds one group of values in a plain class with public get/set auto-properties and no methods,
 * checks or shared state. Every property is independent, so nothing keeps NombresCompletos in step
 * with ApellidoPaterno, ApellidoMaterno and Nombres. Nothing ties the ID properties to their
 * matching description strings either.
 */
using System;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{ 
    public class uspGetAlumnosMatriculados 
    {
        public Int32 AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string Sexo { get; set; }
        public string Direccion { get; set; }
        public string ReferenciaDireccion { get; set; }
        public Int16 TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// This is the only nullable value type here, so it alone can hold no value. The other
        /// numeric properties read 0 when unset, and the strings read null.
        /// </summary>
        public DateTime? FechaNacimiento { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public string Email { get; set; }
        public string ObservacionesSalud { get; set; }
        public string NombresCompletos { get; set; }
        public string DescripcionTipoDocumento { get; set; }
        /// <summary>
        /// A Byte holds 0 to 255, while the Int16 properties below hold -32768 to 32767.
        /// </summary>
        public Byte SemestreID { get; set; }
        public Int16 PeriodoID { get; set; }
        public Int16 CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoCarreraID { get; set; }
        public Byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// This is a non-nullable Int32, so an absent value can only show up as 0.
        /// </summary>
        public Int32 InstitucionProcedenciaID { get; set; }
        public string NombreInstitucion { get; set; }
        public string UbigeoID { get; set; }        
        public string TipoInstitucionID { get; set; }
        public string TipoGestionID { get; set; }
        public string DescripcionTipoInstitucion { get; set; }
        public string DescripcionTipoGestion { get; set; }
        public string DescriUbigeoInstitucion { get; set; }
 

    }
}
