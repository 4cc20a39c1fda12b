/*
 * Holds the issuing company's identity, address and the login, signing and API values it works
 * with, as plain settable string and enum fields added on top of CPE_BASE. Nothing here validates
 * or trims any value, so each getter returns exactly what was last assigned.
 */
namespace CPE
{
    /// <summary>
    /// Every field declared here starts unset. TipoDocumentoEmpresa starts at enDocTribNoDomSinRuc
    /// and PaisEmpresa at enPE, the value-0 members.
    /// </summary>
    public class DATOSEMPRESA : CPE_BASE
    {
        private string _NroDocumentoEmpresa;
        private Enumeraciones.TipoDocumentoClienteEmpresa _TipoDocumentoEmpresa;
        private string _NombreComercialEmpresa;
        /// <summary>
        /// Kept apart from DepartamentoEmpresa, ProvinciaEmpresa and DistritoEmpresa, and no code
        /// here keeps the code and the names in agreement.
        /// </summary>
        private string _CodigoUbigeoEmpresa;
        private string _DireccionEmpresa;
        private string _DepartamentoEmpresa;
        private string _ProvinciaEmpresa;
        private string _DistritoEmpresa;
        private Enumeraciones.CodigoPais _PaisEmpresa;
        private string _RazonSocialEmpresa;
        private string _ContactoEmpresa;
        /// <summary>
        /// The user, the two passwords, the API value and the token are ordinary strings held in
        /// memory for the life of the instance and readable through public getters.
        /// </summary>
        private string _UsuarioSOLEmpresa;
        private string _PasswordSOLEmpresa;
        private string _PasswordFirmaDigital;
        private string _SunatApi;
        private string _SunatToken;

        public string NroDocumentoEmpresa { get => _NroDocumentoEmpresa; set => _NroDocumentoEmpresa = value; }
        public Enumeraciones.TipoDocumentoClienteEmpresa TipoDocumentoEmpresa { get => _TipoDocumentoEmpresa; set => _TipoDocumentoEmpresa = value; }
        public string NombreComercialEmpresa { get => _NombreComercialEmpresa; set => _NombreComercialEmpresa = value; }
        public string CodigoUbigeoEmpresa { get => _CodigoUbigeoEmpresa; set => _CodigoUbigeoEmpresa = value; }
        public string DireccionEmpresa { get => _DireccionEmpresa; set => _DireccionEmpresa = value; }
        public string DepartamentoEmpresa { get => _DepartamentoEmpresa; set => _DepartamentoEmpresa = value; }
        public string ProvinciaEmpresa { get => _ProvinciaEmpresa; set => _ProvinciaEmpresa = value; }
        public string DistritoEmpresa { get => _DistritoEmpresa; set => _DistritoEmpresa = value; }
        public Enumeraciones.CodigoPais PaisEmpresa { get => _PaisEmpresa; set => _PaisEmpresa = value; }
        public string RazonSocialEmpresa { get => _RazonSocialEmpresa; set => _RazonSocialEmpresa = value; }
        public string ContactoEmpresa { get => _ContactoEmpresa; set => _ContactoEmpresa = value; }
        public string UsuarioSOLEmpresa { get => _UsuarioSOLEmpresa; set => _UsuarioSOLEmpresa = value; }
        public string PasswordSOLEmpresa { get => _PasswordSOLEmpresa; set => _PasswordSOLEmpresa = value; }
        public string PasswordFirmaDigital { get => _PasswordFirmaDigital; set => _PasswordFirmaDigital = value; }
        public string SunatApi { get => _SunatApi; set => _SunatApi = value; }
        public string SunatToken { get => _SunatToken; set => _SunatToken = value; }
    }
}
