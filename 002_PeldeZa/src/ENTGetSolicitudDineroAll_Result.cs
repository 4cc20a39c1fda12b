/*
 * Get/set data holder with no logic for one row; the Monto fields and Saldo are stored
 * independently, so nothing here keeps Saldo consistent with the other amounts.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetSolicitudDineroAll_Result
    {
        public int SolicitudID { get; set; }
        public string NombrePersona { get; set; }
        /// <summary>
        /// FechaSolicitud, FechaDesembolso and FechaRendicion are nullable, so a missing date stays
        /// null instead of becoming DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> FechaSolicitud { get; set; }
        public decimal MontoSolicitado { get; set; }
        public decimal MontoGastado { get; set; }
        public int PersonalID { get; set; }
        public decimal MontoDevuelto { get; set; }
        public decimal MontoRegularizado { get; set; }
        public decimal Saldo { get; set; }
        public string Concepto { get; set; }
        public Nullable<System.DateTime> FechaDesembolso { get; set; }
        public Nullable<System.DateTime> FechaRendicion { get; set; }
        public string Moneda { get; set; }
        public string DescriMoneda { get; set; }
        public short MedioPagoID { get; set; }
        public string EstadoID { get; set; }
        public string DescripcionEstado { get; set; }
    }
}
