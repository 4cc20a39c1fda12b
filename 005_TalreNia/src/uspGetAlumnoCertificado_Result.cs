/*
 * Holds one flat row that combines AlumnoCertificado, alumno, carrera and indicator columns as
 * settable properties with no logic. Only AlumnoCertificadoID is non-nullable, so it reads 0 until
 * set.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetAlumnoCertificado_Result
    {
        public int AlumnoCertificadoID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public string NombreModulo { get; set; }
        /// <summary>
        /// TotalCreditos is a nullable decimal, so a value such as 1.5 is stored exactly rather
        /// than through binary floating point.
        /// </summary>
        public Nullable<decimal> TotalCreditos { get; set; }
        public Nullable<short> TotalHoras { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public string CodRegInstitucional { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombreCarrera { get; set; }
        /// <summary>
        /// Each member from here down is nullable or a string, so a row can carry its
        /// AlumnoCertificadoID while every one of them is null.
        /// </summary>
        public Nullable<int> AlumnoCertificadoDetalleID { get; set; }
        public Nullable<int> AlumnoCertificadoIDDetalle { get; set; }
        public Nullable<int> IndicadorCompetenciaID { get; set; }
        public string TipoIndicadorCompetenciaID { get; set; }
        public string NombreIndicadorCompetencia { get; set; }
    }
}
