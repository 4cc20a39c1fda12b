/*
 * Holds one row under a RegistroAsistencia, tying an AlumnoID to its HorasAsistidas and an
 * optional justification, with audit, TramiteID, branch and company fields.
 */
namespace TalreNia
{
    using System;
    using PeldeZa;
    
    public class RegistroAsistenciaDetalle
    {
        public int RegistroAsistenciaDetalleID { get; set; }
        /// <summary>
        /// The RegistroAsistenciaID key and the RegistroAsistencia reference are separate
        /// properties; setting one does not change the other in this class.
        /// </summary>
        public Nullable<int> RegistroAsistenciaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string HorasAsistidas { get; set; }
        public string DescripcionJustificacion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Alumno Alumno { get; set; }
        public virtual RegistroAsistencia RegistroAsistencia { get; set; }
    }
}
