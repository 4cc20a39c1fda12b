/*
 * Holds one row keyed by PlanPagoID as auto-properties. It matches
 * uspGetPagosPendientesAlumno_Result except that it lacks SucursalID, DeclaracionPagoID, MesID and
 * NombreMes, and adds NombrePeriodo.
 */
using System;

namespace TalreNia
{
    
    public class uspGetPagosPendientesAlumnoMatrRet_Result
    {
        public int PlanPagoID { get; set; }

        public Nullable<int> MatriculaID { get; set; }

        public string DescripcionPago { get; set; }

        public Nullable<short> CarreraID { get; set; }

        public Nullable<byte> TurnoID { get; set; }

        public string TipoPagoID { get; set; }

        public string DescripcionTipoPago { get; set; }

        public Nullable<int> AlumnoID { get; set; }

        public Nullable<byte> NroCuota { get; set; }

        public Nullable<System.DateTime> FechaVencimiento { get; set; }

        /// <summary>
        /// MontoCuota and SaldoCuota are separate nullable decimals; nothing here derives one from
        /// the other or keeps SaldoCuota within MontoCuota.
        /// </summary>
        public Nullable<decimal> MontoCuota { get; set; }

        public Nullable<decimal> SaldoCuota { get; set; }

        public string EstadoID { get; set; }

        public Nullable<short> TasaID { get; set; }

        public string MonedaID { get; set; }

        public string DescripcionMoneda { get; set; }

        public string NombrePeriodo { get; set; }
    }
}
