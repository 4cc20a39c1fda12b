/*
 * Holds one record of extra data tied by PlanEstudiosID, with nullable start and end dates and
 * short text fields, and no behavior of its own.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanEstudiosDatosAdicionales
    {
        public int PlanEstudiosID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public byte CicloID { get; set; }
        public string Titulo { get; set; }
        public string DescripcionCiclo { get; set; }
        public string TipoPlanID { get; set; }
        public string DescriTipoPlanCarrera { get; set; }
    }
}
