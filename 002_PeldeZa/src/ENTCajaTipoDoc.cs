/*
 * Carries the settings of one document type on one cash register: its series and running number,
 * audit columns, and a block of Sunat-prefixed company and credential fields. Every member is a
 * direct get/set pass-through to a private field with no checks. The object only moves values
 * between whatever fills it and whatever reads it, and unset strings stay null.
 */
using System;

namespace PeldeZa
{
    public class ENTCajaTipoDoc
    {
        #region Propiedades

        /// <summary>
        /// CajaTipoDocumentoID, CajaID and TipoDocumentoID are short, which limits them to 32767,
        /// while NumeroDoc is an int with a far wider range.
        /// </summary>
        private short _CajaTipoDocumentoID;
        private short _CajaID;
        private short _TipoDocumentoID;
        /// <summary>
        /// SerieDoc and NumeroDoc are stored separately, and nothing in this class joins, pads or
        /// increments them, so any numbering happens outside it.
        /// </summary>
        private string _SerieDoc;
        private int _NumeroDoc;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        /// <summary>
        /// SunatFactuElectSN is a string rather than a bool, so its values stay text and no
        /// conversion to a flag happens in this class.
        /// </summary>
        private string _SunatFactuElectSN;
        private string _SunatRUC;
        private string _SunatNombreComercial;
        private string _SunatRazonSocial;
        private string _SunatTelefono;
        private string _SunatUbigeo;
        private string _SunatDireccionEmpresa;
        private string _SunatDepartamento;
        private string _SunatProvincia;
        private string _SunatDistrito;
        /// <summary>
        /// The Sunat user and password fields are ordinary strings, and their getters return them
        /// exactly as they were set.
        /// </summary>
        private string _SunatSolUsuario;
        private string _SunatSolPassword;
        private string _SunatSolPasswordCertDig;
        private string _EmpresaID;

        #endregion

        #region Propiedades

        /// <summary>
        /// Each property maps one-to-one to the field above that carries its name with an
        /// underscore, and none of them trims or validates its input.
        /// </summary>
        public short CajaTipoDocumentoID { get { return _CajaTipoDocumentoID; } set { _CajaTipoDocumentoID = value; } }
        public short CajaID { get { return _CajaID; } set { _CajaID = value; } }
        public short TipoDocumentoID { get { return _TipoDocumentoID; } set { _TipoDocumentoID = value; } }
        public string SerieDoc { get { return _SerieDoc; } set { _SerieDoc = value; } }
        public int NumeroDoc { get { return _NumeroDoc; } set { _NumeroDoc = value; } }
        public string EstadoID { get { return _EstadoID; } set { _EstadoID = value; } }
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }
        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }
        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }
        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }
        public string SunatFactuElectSN { get { return _SunatFactuElectSN; } set { _SunatFactuElectSN = value; } }
        public string SunatRUC { get { return _SunatRUC; } set { _SunatRUC = value; } }
        public string SunatNombreComercial { get { return _SunatNombreComercial; } set { _SunatNombreComercial = value; } }
        public string SunatRazonSocial { get { return _SunatRazonSocial; } set { _SunatRazonSocial = value; } }
        public string SunatTelefono { get { return _SunatTelefono; } set { _SunatTelefono = value; } }
        public string SunatUbigeo { get { return _SunatUbigeo; } set { _SunatUbigeo = value; } }
        public string SunatDireccionEmpresa { get { return _SunatDireccionEmpresa; } set { _SunatDireccionEmpresa = value; } }
        public string SunatDepartamento { get { return _SunatDepartamento; } set { _SunatDepartamento = value; } }
        public string SunatProvincia { get { return _SunatProvincia; } set { _SunatProvincia = value; } }
        public string SunatDistrito { get { return _SunatDistrito; } set { _SunatDistrito = value; } }
        public string SunatSolUsuario { get { return _SunatSolUsuario; } set { _SunatSolUsuario = value; } }
        public string SunatSolPassword { get { return _SunatSolPassword; } set { _SunatSolPassword = value; } }
        public string SunatSolPasswordCertDig { get { return _SunatSolPasswordCertDig; } set { _SunatSolPasswordCertDig = value; } }
        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
        #endregion
    }
}
