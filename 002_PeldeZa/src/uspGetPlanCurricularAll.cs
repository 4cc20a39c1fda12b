/*
 * Holds one record with a short ID, text fields, an optional date and a flag, with no behavior of
 * its own.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanCurricularAll
    {
        public short PlanCurricularID { get; set; }
        public string NombrePlanCurricular { get; set; }
        public string Abreviatura { get; set; }
        public DateTime? FechaHabilitacion { get; set; }
        public string EstadoID { get; set; }
        public bool PlanCurricularXDefecto { get; set; }
    }
}
