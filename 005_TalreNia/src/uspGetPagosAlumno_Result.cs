/*
 * Holds one payment row for a PersonaID as plain get/set auto-properties with no logic. IngresoID
 * is the only non-nullable value type, so it reads 0 when unset, while every other id, the date
 * and MontoPagado may be null.
 */
using System;

namespace TalreNia
{
    
    public class uspGetPagosAlumno_Result
    {
        public int IngresoID { get; set; }

        public Nullable<int> PersonaID { get; set; }

        public Nullable<System.DateTime> Fecha { get; set; }

        public string DescripcionDocumento { get; set; }

        public Nullable<byte> TipoTasaID { get; set; }

        public Nullable<short> MedioPagoID { get; set; }

        public Nullable<short> TipoDocumentoID { get; set; }

        public string BancoID { get; set; }

        public Nullable<short> CuentaBancoID { get; set; }

        public Nullable<byte> TipoTarjetaID { get; set; }

        public string SerieDoc { get; set; }

        public string NumeroDoc { get; set; }

        public string NroDocRef { get; set; }

        public string NotaCredito { get; set; }

        public string Glosa { get; set; }

        /// <summary>
        /// A null MontoPagado is distinct from a recorded amount of 0.
        /// </summary>
        public Nullable<decimal> MontoPagado { get; set; }

        public string DescripcionPago { get; set; }
    }
}
