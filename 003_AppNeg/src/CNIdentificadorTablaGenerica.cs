namespace AppNeg
{
    /// <summary>
    /// Identificador of the generic-table (TablaGenerica) lists the rows describe their codes with.
    /// </summary>
    public static class CNIdentificadorTablaGenerica
    {
        public const string TipoTarjeta = "TipoTarjeta";
        public const string TipoDocumentoIdentidad = "TipoDocumentoIdentidad";
        public const string ModoEstudio = "ModoEstudio";
        public const string AdmiMotivoRetiroDevolucion = "AdmiMotivoRetiroDevolucion";
    }

    /// <summary>
    /// Generic-table identifiers and reserved codes of the admission lists.
    /// </summary>
    public static class CNTablaGenericaAdmision
    {
        public static class HITablaIdentificador
        {
            public const string TipoDocumentoIdentidad = CNIdentificadorTablaGenerica.TipoDocumentoIdentidad;
            public const string ModalidadAdmisionPostulante = "ModalidadAdmisionPostulante";
            public const string ModalidadAdmisionExoneracionPostulante = "ModalidadAdmisionExoneracionPostulante";
            public const string IdiomasMaternoPostulante = "IdiomasMaternoPostulante";
            public const string MedioComunicacionPostulante = "MedioComunicacionPostulante";
            public const string MetodoPagoWeb = "MetodoPagoWeb";
        }

        public static class HITablaCampoID
        {
            /// <summary>
            /// Code standing for "all" (in ubigeo: the whole country, department or province).
            /// </summary>
            public const string IDAll = "00";
            /// <summary>
            /// The placeholder row of a list, for a new entry.
            /// </summary>
            public const string CampoIDAll = "NEW";
            public const string CampoIdFoto = "FOTO";
        }
    }
}
