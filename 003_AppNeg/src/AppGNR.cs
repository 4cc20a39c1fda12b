namespace AppGNR.Tmp
{
    /// <summary>
    /// Tax-authority codes of the document types the invoicing service is told about.
    /// </summary>
    public static class App
    {
        public static class NumeroDocumento
        {
            public const string CPFactura = "01";
            public const string CPBleta = "03";
            public const string NotaCredito = "07";
            public const string NotaDebito = "08";
        }
    }
}
