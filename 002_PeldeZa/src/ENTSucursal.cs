/*
 * Describes one branch as a plain data object: its name, enabled flag, address and phone, status,
 * audit stamps and a group of Sunat-prefixed settings. Each value is kept in a private field and
 * handed back unchanged by its property. No property validates, trims or formats what it receives,
 * so any format a caller needs, for example for the RUC or Ubigeo text, is that caller's own
 * responsibility. Unlike the Int32 user IDs in ENTSolicitudDinero and ENTSeguimientoEgresado, the
 * creation and modification user IDs here are strings, so code copying between these types must
 * convert them.
 */
using System;

namespace PeldeZa
{
    public class ENTSucursal
    {
        #region Variables de instancia

        /// <summary>
        /// Int16 key with a range of -32768 to 32767, the same type as the SucursalID carried by
        /// the stock, money-request and follow-up types.
        /// </summary>
        private Int16 _SucursalID;
        private string _NombreSucursal;
        /// <summary>
        /// Defaults to false, so a branch built without setting it reads as disabled.
        /// </summary>
        private bool _Habilitada;
        private string _Direccion;
        private string _Telefono;
        /// <summary>
        /// A string status code kept apart from Habilitada; the class does not keep the two
        /// consistent.
        /// </summary>
        private string _EstadoID;
        /// <summary>
        /// DateTime audit stamps are value types and read DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// String-typed user IDs default to null, not 0, when left unset.
        /// </summary>
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// Held as a string rather than a bool, so callers compare its text; it defaults to null.
        /// </summary>
        private string _SunatFactuElectSN;
        private string _SunatRUC;
        private string _SunatNombreComercial;
        private string _SunatRazonSocial;
        private string _SunatUbigeo;
        private string _SunatDireccionEmpresa;
        private string _SunatDepartamento;
        private string _SunatProvincia;
        private string _SunatDistrito;
        /// <summary>
        /// The three Sol-prefixed values, including both passwords, are plain strings stored and
        /// returned exactly as assigned.
        /// </summary>
        private string _SunatSolUsuario;
        private string _SunatSolPassword;
        private string _SunatSolPasswordCertDig;
        private string _EmpresaID;

        #endregion

        #region Get y Set

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public string NombreSucursal
        {
            get { return _NombreSucursal; }
            set { _NombreSucursal = value; }
        }

        public bool Habilitada
        {
            get { return _Habilitada; }
            set { _Habilitada = value; }
        }

        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
        }

        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }

        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }

        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }

        public string SunatFactuElectSN
        {
            get { return _SunatFactuElectSN; }
            set { _SunatFactuElectSN = value; }
        }

        public string SunatRUC
        {
            get { return _SunatRUC; }
            set { _SunatRUC = value; }
        }

        public string SunatNombreComercial
        {
            get { return _SunatNombreComercial; }
            set { _SunatNombreComercial = value; }
        }

        public string SunatRazonSocial
        {
            get { return _SunatRazonSocial; }
            set { _SunatRazonSocial = value; }
        }

        public string SunatUbigeo
        {
            get { return _SunatUbigeo; }
            set { _SunatUbigeo = value; }
        }

        public string SunatDireccionEmpresa
        {
            get { return _SunatDireccionEmpresa; }
            set { _SunatDireccionEmpresa = value; }
        }

        public string SunatDepartamento
        {
            get { return _SunatDepartamento; }
            set { _SunatDepartamento = value; }
        }

        public string SunatProvincia
        {
            get { return _SunatProvincia; }
            set { _SunatProvincia = value; }
        }

        public string SunatDistrito
        {
            get { return _SunatDistrito; }
            set { _SunatDistrito = value; }
        }

        public string SunatSolUsuario
        {
            get { return _SunatSolUsuario; }
            set { _SunatSolUsuario = value; }
        }

        public string SunatSolPassword
        {
            get { return _SunatSolPassword; }
            set { _SunatSolPassword = value; }
        }

        public string SunatSolPasswordCertDig
        {
            get { return _SunatSolPasswordCertDig; }
            set { _SunatSolPasswordCertDig = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion
    }
}
