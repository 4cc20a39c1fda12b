/*
 * Holds one result row keyed by alumno, periodo, carrera and empresa, carrying CantidadMaterias,
 * CantMateriasDesap and NotaPromedio.
 */
namespace TalreNia
{
    using System;
    
    public class fnAlumnosHistoricoCantMatDesap_Result
    {
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<int> CantidadMaterias { get; set; }
        /// <summary>
        /// Unlike CantidadMaterias this is not nullable, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        public int CantMateriasDesap { get; set; }
        public Nullable<decimal> NotaPromedio { get; set; }
    }
}
