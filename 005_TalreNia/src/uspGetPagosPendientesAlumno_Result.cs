/*
 * Holds one row keyed by PlanPagoID as plain get/set auto-properties with no logic. Besides the
 * fields it shares with uspGetPagosPendientesAlumnoMatrRet_Result, it carries SucursalID,
 * DeclaracionPagoID, and a MesID with its NombreMes.
 */
using System;

namespace TalreNia
{
    
    public class uspGetPagosPendientesAlumno_Result
    {
        public int PlanPagoID { get; set; }

        public Nullable<int> MatriculaID { get; set; }

        public string DescripcionPago { get; set; }

        public Nullable<short> CarreraID { get; set; }

        public Nullable<byte> TurnoID { get; set; }

        public Nullable<short> SucursalID { get; set; }

        public string TipoPagoID { get; set; }

        public string DescripcionTipoPago { get; set; }

        public Nullable<int> AlumnoID { get; set; }

        /// <summary>
        /// As a Nullable&lt;byte&gt;, NroCuota ranges from 0 to 255 when set and stays null
        /// otherwise.
        /// </summary>
        public Nullable<byte> NroCuota { get; set; }

        public Nullable<System.DateTime> FechaVencimiento { get; set; }

        public Nullable<decimal> MontoCuota { get; set; }

        public Nullable<decimal> SaldoCuota { get; set; }

        public string EstadoID { get; set; }

        public Nullable<short> TasaID { get; set; }

        public Nullable<int> DeclaracionPagoID { get; set; }

        public string MonedaID { get; set; }

        public string DescripcionMoneda { get; set; }

        /// <summary>
        /// MesID and NombreMes are set independently; nothing here ties one to the other.
        /// </summary>
        public Nullable<byte> MesID { get; set; }

        public string NombreMes { get; set; }
    }
}
