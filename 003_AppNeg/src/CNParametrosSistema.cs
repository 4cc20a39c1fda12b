namespace AppNeg
{
    /// <summary>
    /// Fixed codes the cash box compares its rows with: states of a box and of a cashier's
    /// assignment, the principal box type, the auto-numbering flag, the default series, the
    /// "no currency" payment method and the yes/no forms of the electronic-invoicing flag.
    /// </summary>
    public static class CNParametrosSistema
    {
        public static string mpRetornarEstadoIDActiva() { return "A"; }
        public static string mpRetornarEstadoIDInactiva() { return "I"; }
        public static string mpRetornarEstadoIDCerrado() { return "C"; }

        /// <summary>
        /// Document number of the administrator, who may work with no box assigned: appSettings
        /// "DocIDAdmin", none when it is not set.
        /// </summary>
        public static string mpRetornarDocIDAdmin()
        {
            string doc = System.Configuration.ConfigurationManager.AppSettings["DocIDAdmin"];
            return string.IsNullOrEmpty(doc) ? null : doc;
        }

        /// <summary>
        /// Box type of the principal (central collection) box, as CNEnumeraciones.enTiposCaja names it.
        /// </summary>
        public static string mpRetornarTipoCajaPrincipal() { return CNEnumeraciones.enTiposCaja.CO.ToString(); }

        public static string mpRetornarGeneraNumeroSI() { return "S"; }
        public static string mpRetornarSerieDefecto() { return "001"; }
        public static string mpRetornarMonedaIDSinMoneda() { return "00"; }

        /// <summary>
        /// Plain yes/no as a form offers it.
        /// </summary>
        public static string mpLogicoSI() { return "SI"; }
        public static string mpLogicoNO() { return "NO"; }
        /// <summary>
        /// Yes/no as the series stores it (SunatFactuElectSN).
        /// </summary>
        public static string mpLogicoSNS() { return "S"; }
        public static string mpLogicoNOS() { return "N"; }
    }
}
