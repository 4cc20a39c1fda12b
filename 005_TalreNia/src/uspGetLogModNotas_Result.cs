/*
 * Holds one grade-change log row: the course context (period, semester, career, subject, shift,
 * section, teacher), the student, the unit and criterion, and the grade values with time and
 * modifying user, each ID beside its display name.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetLogModNotas_Result
    {
        /// <summary>
        /// The single non-nullable field, defaulting to 0 when unset.
        /// </summary>
        public int RegistroNotasDetalleModID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public string DescripcionSemestre { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string NombresCompletosPersonal { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NombreCompletosAlumno { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<int> CriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        /// <summary>
        /// NotaAnterior and NotaNueva are independent nullable decimals; for example, a row may
        /// carry 12.5m and 14m, or null in either one.
        /// </summary>
        public Nullable<decimal> NotaAnterior { get; set; }
        public Nullable<decimal> NotaNueva { get; set; }
        public Nullable<System.DateTime> FechaModificacion { get; set; }
        public string UsuarioModID { get; set; }
        public string NombrePersonaModificadora { get; set; }
    }
}
