using System.Collections.Generic;

namespace CPE
{
    /// <summary>
    /// Daily summary of boletas ("RC"): identified by CODIGO-SERIE-SECUENCIA, where SERIE is the
    /// send date as yyyyMMdd.
    /// </summary>
    public class CPE_RESUMEN_BOLETA : CPE_RESUMEN_BASE
    {
        public string FECHA_DOCUMENTO { get; set; }
        public List<CPE_RESUMEN_BOLETA_DETALLE> detalle { get; set; } = new List<CPE_RESUMEN_BOLETA_DETALLE>();
    }

    /// <summary>
    /// One document in a summary. STATU is 1 added, 2 modified, 3 voided.
    /// </summary>
    public class CPE_RESUMEN_BOLETA_DETALLE
    {
        public int ITEM { get; set; }
        public string TIPO_COMPROBANTE { get; set; }
        public string NRO_COMPROBANTE { get; set; }
        public string TIPO_DOCUMENTO { get; set; }
        public string NRO_DOCUMENTO { get; set; }
        public string TIPO_COMPROBANTE_REF { get; set; }
        public string NRO_COMPROBANTE_REF { get; set; }
        public string STATU { get; set; }
        public string COD_MONEDA { get; set; }
        public decimal TOTAL { get; set; }
        public decimal GRAVADA { get; set; }
        public decimal EXONERADO { get; set; }
        public decimal INAFECTO { get; set; }
        public decimal EXPORTACION { get; set; }
        public decimal GRATUITAS { get; set; }
        public decimal ISC { get; set; }
        public decimal IGV { get; set; }
        public decimal OTROS { get; set; }
        public decimal ICBP { get; set; }
        public int? CARGO_X_ASIGNACION { get; set; }
        public decimal MONTO_CARGO_X_ASIG { get; set; }
    }
}
