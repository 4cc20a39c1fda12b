/*
 * Holds one record combining a grading unit, one of its assessment criteria, the criterion type
 * and the linked competency, capacity, indicator and instrument values, all as settable
 * auto-properties with no logic. Nullable value types let a field stay absent.
 */
using System;

namespace TalreNia
{
    public class uspGetUnidadesCriterios_Result
    {

        public int RegistroNotasID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        /// <summary>
        /// Weights are bytes, so each holds a whole number from 0 to 255.
        /// </summary>
        public Nullable<byte> PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<int> CriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        public Nullable<byte> PesoCriterio { get; set; }
        public Nullable<System.DateTime> FechaProgramada { get; set; }
        public string TipoCriterioID { get; set; }
        public string DescripcionTipoCriterio { get; set; }
        /// <summary>
        /// This order is a plain int, so it reads 0 rather than null when never assigned, unlike
        /// OrdenID below.
        /// </summary>
        public int OrdenTipoCriterio { get; set; }
        public Nullable<byte> PesoTipoCriterio { get; set; }
        public Nullable<byte> OrdenID { get; set; }
        public Nullable<int> CompetenciaID { get; set; }
        public Nullable<int> CapacidadID { get; set; }
        public Nullable<int> IndicadorID { get; set; }
        public Nullable<short> InstrumentoID { get; set; }
        public string CompetenciaNombre { get; set; }
        public string CapacidadNombre { get; set; }
        public string IndicadorNombre { get; set; }
        public string InstrumentoNombre { get; set; }

    }
}
