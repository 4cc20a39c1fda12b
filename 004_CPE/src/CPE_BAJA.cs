using System.Collections.Generic;

namespace CPE
{
    /// <summary>
    /// Communication of voided documents ("RA"): identified by CODIGO-SERIE-SECUENCIA, where SERIE
    /// is the send date as yyyyMMdd.
    /// </summary>
    public class CPE_BAJA : CPE_RESUMEN_BASE
    {
        public string FECHA_BAJA { get; set; }
        public List<CPE_BAJA_DETALLE> detalle { get; set; } = new List<CPE_BAJA_DETALLE>();
    }

    /// <summary>
    /// One voided document: its type, series, number and the reason.
    /// </summary>
    public class CPE_BAJA_DETALLE
    {
        public int ITEM { get; set; }
        public string TIPO_COMPROBANTE { get; set; }
        public string SERIE { get; set; }
        public string NUMERO { get; set; }
        public string DESCRIPCION { get; set; }
    }

    /// <summary>
    /// Query of a summary's or voiding's ticket. NRO_DOCUMENTO is the yyyyMMdd-sequence part of
    /// the file name and TIPO_DOCUMENTO "RC" or "RA".
    /// </summary>
    public class CONSULTA_TICKET : CPE_BASE
    {
        public int TIPO_PROCESO { get; set; }
        public string NRO_DOCUMENTO_EMPRESA { get; set; }
        public string USUARIO_SOL_EMPRESA { get; set; }
        public string PASS_SOL_EMPRESA { get; set; }
        public string TICKET { get; set; }
        public string TIPO_DOCUMENTO { get; set; }
        public string NRO_DOCUMENTO { get; set; }
    }
}
