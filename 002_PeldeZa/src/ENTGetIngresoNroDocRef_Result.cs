/*
 * Carries one row for an income document looked up by reference number: identifiers, series and
 * number, date, total and type description. Several members are nullable, so callers must check
 * HasValue before reading them.
 */
using System;

namespace PeldeZa
{
    public class ENTGetIngresoNroDocRef_Result
    {
        public int IngresoID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string BancoID { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public string NroDocRef { get; set; }
        public Nullable<DateTime> FechaProceso { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public string DescriTipoDoc { get; set; }
        public Nullable<int> PersonaID { get; set; }
    }
}
