/*
 * Holds one flat record through public get/set auto-properties and contains no logic. Every value
 * comes from whoever fills the object, and none is validated or derived. Fields for a student, a
 * period, a program and a single MateriaID sit side by side in one object.
 */
using System;

namespace PeldeZa
{
    public class ENTGetBoletaMatricula_Result
    {
        public string CodigoAlumno { get; set; }
        public short TipoDocumentoID { get; set; }
        public string DescriTipoDocumento { get; set; }
        public string NroDocumento { get; set; }
        public byte TipoMatriculaID { get; set; }
        public int MatriculaID { get; set; }
        public string NombreAlumno { get; set; }
        public string Sexo { get; set; }
        public string Direccion { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
        public int AlumnoID { get; set; }
        public short PeriodoID { get; set; }
        public short PensunID { get; set; }
        /// <summary>
        /// PeriodoInicio and PeriodoFin are nullable and may be null, whereas FechaMatricula below
        /// is a non-nullable DateTime that reads as DateTime.MinValue when unset.
        /// </summary>
        public DateTime? PeriodoInicio { get; set; }
        public DateTime? PeriodoFin { get; set; }
        public string NombrePeriodo { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, so their values are limited to 0 through 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string ModoEstudioID { get; set; }
        public string CondicionID { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public DateTime FechaMatricula { get; set; }
        public string NombreTurno { get; set; }
        public short MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public string DescriEstadoMateria { get; set; }
        public string DescriCondicionMatricula { get; set; }
        public string NombreMateria { get; set; }
        public string AliasSeccion { get; set; }
        public string Titulo { get; set; }
        public string NombreDirector { get; set; }
        public string NombreInstituto { get; set; }
        /// <summary>
        /// FechaString is a separate string, not formatted from FechaMatricula, and it changes only
        /// when assigned.
        /// </summary>
        public string FechaString { get; set; }
        public string DescriModoEstudio { get; set; }
        public string NombreInstitucion { get; set; }
        public string TextoPiePagina { get; set; }
        public string TipoMateriaID { get; set; }
    }
}
