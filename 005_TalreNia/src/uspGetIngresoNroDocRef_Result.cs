/*
 * Holds one record pairing an income entry's ID with its document type, series, number, reference
 * number, date, total and person, as settable properties with no logic. IngresoID is the only
 * value-type member that is not nullable.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetIngresoNroDocRef_Result
    {
        public int IngresoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string BancoID { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public string NroDocRef { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public string DescriTipoDoc { get; set; }
        public Nullable<int> PersonaID { get; set; }
    }
}
