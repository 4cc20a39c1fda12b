/*
 * Holds one record keyed by CajaTipoDocumentoID that ties a CajaID to a TipoDocumentoID, with a
 * series string, an integer document number, state and audit stamps, a block of Sunat-prefixed
 * strings, a company key and an optional Caja reference. Each property only reads or writes its
 * backing field. The class computes nothing, validates nothing and never advances NumeroDoc
 * itself. Code that issues documents from this record must read NumeroDoc, increment it and store
 * the new value. It must also keep CajaID and the Caja reference in step.
 */
namespace PeldeZa
{
    using System;

    public class CajaTipoDoc
    {
        /// <summary>
        /// The key and both foreign identifiers are short, so they cover -32768 to 32767. An int
        /// outside that range must be rejected or explicitly cast by the caller before assignment.
        /// </summary>
        private short shtCajaTipoDocumentoID  ;
        private short shtCajaID  ;
        private short shtTipoDocumentoID  ;
        private string chrSerieDoc  ;
        /// <summary>
        /// NumeroDoc is an int, so its largest value is 2147483647. Incrementing past that wraps to
        /// a negative number in an unchecked context and throws OverflowException in a checked one.
        /// </summary>
        private int intNumeroDoc  ;
        private string chrEstadoID  ;
        private System.DateTime dtmFechaAlta  ;
        private System.DateTime dtmFechaUltMod  ;
        private string chrUsuarioAltaID  ;
        private string chrUsuarioModID  ;
        /// <summary>
        /// SunatFactuElectSN is held as a string rather than a bool, so callers compare its flag
        /// values as text. The class does not restrict which characters it may contain.
        /// </summary>
        private string chrSunatFactuElectSN  ;
        /// <summary>
        /// The Sunat-prefixed fields from here down are free-form strings with no length, format or
        /// null checks. For example, a value with stray spaces is stored and returned unchanged.
        /// </summary>
        private string chrSunatRUC  ;
        private string chrSunatNombreComercial  ;
        private string chrSunatRazonSocial  ;
        private string chrSunatTelefono  ;
        private string chrSunatUbigeo  ;
        private string chrSunatDireccionEmpresa  ;
        private string chrSunatDepartamento  ;
        private string chrSunatProvincia  ;
        private string chrSunatDistrito  ;
        private string chrSunatSolUsuario  ;
        /// <summary>
        /// The three Sol strings are stored and returned exactly as assigned, with no encoding or
        /// masking applied by this class.
        /// </summary>
        private string chrSunatSolPassword  ;
        private string chrSunatSolPasswordCertDig  ;
        private string chrEmpresaID  ;
        /// <summary>
        /// Caja is a separate reference. Assigning it does not copy its identifier into CajaID, and
        /// changing CajaID leaves this reference pointing at the previous object.
        /// </summary>
        private Caja objCaja  ;
        public CajaTipoDoc()
        {
        }
        public short CajaTipoDocumentoID
        {
            get { return this.shtCajaTipoDocumentoID ; }
            set { this.shtCajaTipoDocumentoID  = value; }
        }
        public short CajaID
        {
            get { return this.shtCajaID ; }
            set { this.shtCajaID  = value; }
        }
        public short TipoDocumentoID
        {
            get { return this.shtTipoDocumentoID ; }
            set { this.shtTipoDocumentoID  = value; }
        }
        public string SerieDoc
        {
            get { return this.chrSerieDoc ; }
            set { this.chrSerieDoc  = value; }
        }
        public int NumeroDoc
        {
            get { return this.intNumeroDoc ; }
            set { this.intNumeroDoc  = value; }
        }
        public string EstadoID
        {
            get { return this.chrEstadoID ; }
            set { this.chrEstadoID  = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return this.dtmFechaAlta ; }
            set { this.dtmFechaAlta  = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return this.dtmFechaUltMod ; }
            set { this.dtmFechaUltMod  = value; }
        }
        public string UsuarioAltaID
        {
            get { return this.chrUsuarioAltaID ; }
            set { this.chrUsuarioAltaID  = value; }
        }
        public string UsuarioModID
        {
            get { return this.chrUsuarioModID ; }
            set { this.chrUsuarioModID  = value; }
        }
        public string SunatFactuElectSN
        {
            get { return this.chrSunatFactuElectSN ; }
            set { this.chrSunatFactuElectSN  = value; }
        }
        public string SunatRUC
        {
            get { return this.chrSunatRUC ; }
            set { this.chrSunatRUC  = value; }
        }
        public string SunatNombreComercial
        {
            get { return this.chrSunatNombreComercial ; }
            set { this.chrSunatNombreComercial  = value; }
        }
        public string SunatRazonSocial
        {
            get { return this.chrSunatRazonSocial ; }
            set { this.chrSunatRazonSocial  = value; }
        }
        public string SunatTelefono
        {
            get { return this.chrSunatTelefono ; }
            set { this.chrSunatTelefono  = value; }
        }
        public string SunatUbigeo
        {
            get { return this.chrSunatUbigeo ; }
            set { this.chrSunatUbigeo  = value; }
        }
        public string SunatDireccionEmpresa
        {
            get { return this.chrSunatDireccionEmpresa ; }
            set { this.chrSunatDireccionEmpresa  = value; }
        }
        public string SunatDepartamento
        {
            get { return this.chrSunatDepartamento ; }
            set { this.chrSunatDepartamento  = value; }
        }
        public string SunatProvincia
        {
            get { return this.chrSunatProvincia ; }
            set { this.chrSunatProvincia  = value; }
        }
        public string SunatDistrito
        {
            get { return this.chrSunatDistrito ; }
            set { this.chrSunatDistrito  = value; }
        }
        public string SunatSolUsuario
        {
            get { return this.chrSunatSolUsuario ; }
            set { this.chrSunatSolUsuario  = value; }
        }
        public string SunatSolPassword
        {
            get { return this.chrSunatSolPassword ; }
            set { this.chrSunatSolPassword  = value; }
        }
        public string SunatSolPasswordCertDig
        {
            get { return this.chrSunatSolPasswordCertDig ; }
            set { this.chrSunatSolPasswordCertDig  = value; }
        }
        public string EmpresaID
        {
            get { return this.chrEmpresaID ; }
            set { this.chrEmpresaID  = value; }
        }
        public Caja Caja
        {
            get { return this.objCaja ; }
            set { this.objCaja  = value; }
        }
    }
}
