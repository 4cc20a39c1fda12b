/*
 * Holds one customer's identity and address as plain settable fields, and no value is checked. A
 * caller fills it in one of two ways: through the two-argument constructor, which sets only the
 * document type and number, or through the properties afterwards. Every other string stays null
 * until it is assigned. Nothing here cross-checks fields, such as the ubigeo against the
 * department, province and district names.
 */
namespace CPE
{
    public class DATOSCLIENTE
    {
        private string _NroDocumentoCliente;
        private string _RazonSocialCliente;
        private Enumeraciones.TipoDocumentoClienteEmpresa _TipoDocumentoCliente;
        private string _DireccionCliente;
        private string _NombreCiudadCliente;
        private Enumeraciones.CodigoPais _PaisCliente;
        private string _UbigeoCliente;
        private string _DepartamentoCliente;
        private string _ProvinciaCliente;
        private string _DistritoCliente;

        /// <summary>
        /// Leaves every field at its default. Strings are null, TipoDocumentoCliente is
        /// enDocTribNoDomSinRuc and PaisCliente is enPE, because those are the value-0 members of
        /// their enums.
        /// </summary>
        public DATOSCLIENTE()
        {
        }

        /// <summary>
        /// Starts the customer from its document type and number; the rest is set afterwards.
        /// </summary>
        public DATOSCLIENTE(Enumeraciones.TipoDocumentoClienteEmpresa _TipoDocumento, string _NroDocumento)
        {
            // Stores both arguments exactly as given; a null or empty number is accepted.
            _TipoDocumentoCliente = _TipoDocumento;
            _NroDocumentoCliente = _NroDocumento;
        }

        public string NroDocumentoCliente { get => _NroDocumentoCliente; set => _NroDocumentoCliente = value; }
        public string RazonSocialCliente { get => _RazonSocialCliente; set => _RazonSocialCliente = value; }
        public Enumeraciones.TipoDocumentoClienteEmpresa TipoDocumentoCliente { get => _TipoDocumentoCliente; set => _TipoDocumentoCliente = value; }
        public string DireccionCliente { get => _DireccionCliente; set => _DireccionCliente = value; }
        public string NombreCiudadCliente { get => _NombreCiudadCliente; set => _NombreCiudadCliente = value; }
        public Enumeraciones.CodigoPais PaisCliente { get => _PaisCliente; set => _PaisCliente = value; }
        public string UbigeoCliente { get => _UbigeoCliente; set => _UbigeoCliente = value; }
        public string DepartamentoCliente { get => _DepartamentoCliente; set => _DepartamentoCliente = value; }
        public string ProvinciaCliente { get => _ProvinciaCliente; set => _ProvinciaCliente = value; }
        public string DistritoCliente { get => _DistritoCliente; set => _DistritoCliente = value; }
    }
}
