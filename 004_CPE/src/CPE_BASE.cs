namespace CPE
{
    /// <summary>
    /// Paths and service addresses every document carries to CPEConfig: the certificate file, the
    /// folder where the XML is written, and the test and production service URLs.
    /// </summary>
    public class CPE_BASE
    {
        public string XERT_RUTA_FIRMA { get; set; }
        public string XERT_RUTA_FIRMA_DIRECTORIO_TEMP { get; set; }
        public string XERT_RUTA_PRODUCCION { get; set; }
        public string XERT_RUTA_SIGNED_XML { get; set; }
        public string XERT_RUTA_SOAP { get; set; }
        public string XERT_SUNAT_URL_PRUEBA { get; set; }
        public string XERT_SUNAT_URL_PRODUCCION { get; set; }
        public Enumeraciones.TipoProceso XERT_TIPO_PROCESO { get; set; }
    }

    /// <summary>
    /// Header of the documents sent by ticket, the daily summary and the voiding: the issuer, the
    /// CODIGO-SERIE-SECUENCIA that names the file, and the issuer's credentials.
    /// </summary>
    public class CPE_RESUMEN_BASE : CPE_BASE
    {
        public string NRO_DOCUMENTO_EMPRESA { get; set; }
        public string RAZON_SOCIAL { get; set; }
        public string TIPO_DOCUMENTO { get; set; }
        public string CODIGO { get; set; }
        public string SERIE { get; set; }
        public string SECUENCIA { get; set; }
        public string FECHA_REFERENCIA { get; set; }
        public int TIPO_PROCESO { get; set; }
        public string CONTRA_FIRMA { get; set; }
        public string USUARIO_SOL_EMPRESA { get; set; }
        public string PASS_SOL_EMPRESA { get; set; }
    }
}
