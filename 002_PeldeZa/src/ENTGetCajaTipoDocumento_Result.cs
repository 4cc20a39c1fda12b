/*
 * Holds one pairing of a caja and a TipoDocumentoID, with its document series and number plus the
 * Sunat-prefixed company, address, access and provider values, as get/set properties over private
 * fields. Each setter stores the value as given and each getter returns it unchanged, so the
 * object does no formatting, validation or defaulting. Strings start as null and numbers as 0, so
 * code that reads them must handle null strings itself.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    /// <summary>
    /// Only a parameterless constructor is provided, so every field is filled one property at a
    /// time after construction.
    /// </summary>
    public class ENTGetCajaTipoDocumento_Result
    {
        private Int16 _CajaTipoDocumentoID;
        private Int16 _CajaID;
        private Int16 _TipoDocumentoID;
        private String _SerieDoc;
        /// <summary>
        /// NumeroDoc is an Int32 while SerieDoc is a string. The series is kept as text exactly as
        /// set, and the number holds up to 2147483647 with no padding applied here.
        /// </summary>
        private Int32 _NumeroDoc;
        private String _EstadoID;
        /// <summary>
        /// SunatFactuElectSN is a string rather than a Boolean, and its value is returned as set,
        /// so any comparison against it is left to callers.
        /// </summary>
        private String _SunatFactuElectSN;
        private String _SunatRUC;
        private String _SunatNombreComercial;
        private String _SunatRazonSocial;
        private String _SunatUbigeo;
        private String _SunatDireccionEmpresa;
        private String _SunatDepartamento;
        private String _SunatProvincia;
        private String _SunatDistrito;
        private String _SunatSolUsuario;
        private String _SunatSolPassword;
        private String _SunatSolPasswordCertDig;
        private String _SunatTelefono;
        /// <summary>
        /// EmpresaID is a string here, although the other IDs in this class are Int16.
        /// </summary>
        private String _EmpresaID;
        private String _Descripcion;
        private String _NombreCaja;
        /// <summary>
        /// SunatApi and SunatToken are stored and returned as given; nothing here builds or checks
        /// them.
        /// </summary>
        private String _SunatApi;
        private String _SunatToken;
        private String _DireccionOficina;
        /// <summary>
        /// ProveedorFacturacion is a Byte, so it holds 0 to 255 and reads as 0 when never set.
        /// </summary>
        private Byte _ProveedorFacturacion;

        public ENTGetCajaTipoDocumento_Result()
        {

        }

        /// <summary>
        /// CajaTipoDocumentoID, CajaID and TipoDocumentoID are Int16, limited to -32768 through
        /// 32767.
        /// </summary>
        public Int16 CajaTipoDocumentoID
        {
            set{_CajaTipoDocumentoID=value;}
            get{return _CajaTipoDocumentoID;}
        }

        public Int16 CajaID
        {
            set{_CajaID=value;}
            get{return _CajaID;}
        }

        public Int16 TipoDocumentoID
        {
            set{_TipoDocumentoID=value;}
            get{return _TipoDocumentoID;}
        }

        public String SerieDoc
        {
            set{_SerieDoc=value;}
            get{return _SerieDoc;}
        }

        public Int32 NumeroDoc
        {
            set{_NumeroDoc=value;}
            get{return _NumeroDoc;}
        }

        public String EstadoID
        {
            set{_EstadoID=value;}
            get{return _EstadoID;}
        }

        public String SunatFactuElectSN
        {
            set{_SunatFactuElectSN=value;}
            get{return _SunatFactuElectSN;}
        }

        public String SunatRUC
        {
            set{_SunatRUC=value;}
            get{return _SunatRUC;}
        }

        public String SunatNombreComercial
        {
            set{_SunatNombreComercial=value;}
            get{return _SunatNombreComercial;}
        }

        public String SunatRazonSocial
        {
            set{_SunatRazonSocial=value;}
            get{return _SunatRazonSocial;}
        }

        public String SunatUbigeo
        {
            set{_SunatUbigeo=value;}
            get{return _SunatUbigeo;}
        }

        public String SunatDireccionEmpresa
        {
            set{_SunatDireccionEmpresa=value;}
            get{return _SunatDireccionEmpresa;}
        }

        public String SunatDepartamento
        {
            set{_SunatDepartamento=value;}
            get{return _SunatDepartamento;}
        }

        public String SunatProvincia
        {
            set{_SunatProvincia=value;}
            get{return _SunatProvincia;}
        }

        public String SunatDistrito
        {
            set{_SunatDistrito=value;}
            get{return _SunatDistrito;}
        }

        public String SunatSolUsuario
        {
            set{_SunatSolUsuario=value;}
            get{return _SunatSolUsuario;}
        }

        public String SunatSolPassword
        {
            set{_SunatSolPassword=value;}
            get{return _SunatSolPassword;}
        }

        public String SunatSolPasswordCertDig
        {
            set{_SunatSolPasswordCertDig=value;}
            get{return _SunatSolPasswordCertDig;}
        }

        public String SunatTelefono
        {
            set{_SunatTelefono=value;}
            get{return _SunatTelefono;}
        }

        public String EmpresaID
        {
            set{_EmpresaID=value;}
            get{return _EmpresaID;}
        }

        public String Descripcion
        {
            set{_Descripcion=value;}
            get{return _Descripcion;}
        }

        /// <summary>
        /// NombreCaja and Descripcion are carried as separate text beside the IDs; nothing here
        /// ties them to CajaID or TipoDocumentoID.
        /// </summary>
        public String NombreCaja
        {
            set{_NombreCaja=value;}
            get{return _NombreCaja;}
        }

        public String SunatApi
        {
            set { _SunatApi = value; }
            get { return _SunatApi; }
        }

        public String SunatToken
        {
            set { _SunatToken = value; }
            get { return _SunatToken; }
        }

        public String DireccionOficina
        {
            set { _DireccionOficina = value; }
            get { return _DireccionOficina; }
        }

        public Byte ProveedorFacturacion
        {
            set { _ProveedorFacturacion = value; }
            get { return _ProveedorFacturacion; }
        }
    }
}
