/*
 * Holds one result row for a document record as plain properties with no behaviour: type, cash
 * box, fund, bank, series, number, usage date and state.
 */
using System;

namespace TalreNia
{
    #pragma warning disable 1591

    public class uspGetDocumentosGenerados_Result
    {
        public short RegDocumentoID { get; set; }
        public string TipoRegistroID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public Nullable<short> CajaID { get; set; }
        /// <summary>
        /// FondoID is a plain short, so an unset value reads 0, while CajaID and BancoID can be
        /// null.
        /// </summary>
        public short FondoID { get; set; }
        public Nullable<short> BancoID { get; set; }
        public string NombreBanco { get; set; }
        /// <summary>
        /// Series and number are strings, so leading zeros and letters are kept as given.
        /// </summary>
        public string SerieDocumento { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaUtilizacion { get; set; }
        public string NombreTipoDocumento { get; set; }
        public string NombreCaja { get; set; }
        public string EstadoID { get; set; }
        public string DescriEstado { get; set; }
    }

    #pragma warning restore 1591
}
