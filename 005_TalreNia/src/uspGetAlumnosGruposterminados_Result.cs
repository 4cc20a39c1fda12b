/*
 * Partial class of settable properties for one record. PensunID is the only non-nullable
 * value-typed member, so it reads 0 when unset while the other numbers and dates read null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosGruposterminados_Result
    {
        public short PensunID { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string EstadoID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string TipoPlanID { get; set; }
        public string TipoCarreraID { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are independent nullable dates. Nothing here makes FechaInicio
        /// precede FechaFin, and comparing them with &lt; gives false when either is null.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string AliasSeccion { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string NombrePeriodo { get; set; }
        public string TituloCiclo { get; set; }
    }
}
