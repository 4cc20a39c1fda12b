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
}
