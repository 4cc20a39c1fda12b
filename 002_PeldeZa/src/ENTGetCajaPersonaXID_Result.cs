/*
 * Holds a caja's settings for a person together with the sucursal name, as get/set properties each
 * backed by one private field. No getter derives or checks anything: each returns exactly the last
 * value set, or the type default (0, false or null) if it was never set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    /// <summary>
    /// Shares most members with ENTGetCajaPersonaXCajaID_Result, but it has no PersonaCajaID or
    /// name parts and adds NombreSucursal, so one cannot stand in for the other.
    /// </summary>
    public class ENTGetCajaPersonaXID_Result
    {
        private Int32 _PersonaID;
        private Int16 _CajaID;
        private Int16 _SucursalID;
        private String _EstadoIDCajaPersona;
        private String _NombreCaja;
        private String _TipoCajaID;
        private String _EstadoCaja;
        private String _NroAutImpresora;
        private String _ModeloImpresora;
        private String _MensajeImpresora;
        private Boolean _Acumulativa;
        private Boolean _Principal;
        private String _RutaArchivosSunat;
        private String _NombreSucursal;

        public ENTGetCajaPersonaXID_Result()
        {

        }

        public Int32 PersonaID
        {
            set{_PersonaID=value;}
            get{return _PersonaID;}
        }

        /// <summary>
        /// CajaID and SucursalID are Int16, which limits them to -32768 through 32767.
        /// </summary>
        public Int16 CajaID
        {
            set{_CajaID=value;}
            get{return _CajaID;}
        }

        public Int16 SucursalID
        {
            set{_SucursalID=value;}
            get{return _SucursalID;}
        }

        public String EstadoIDCajaPersona
        {
            set{_EstadoIDCajaPersona=value;}
            get{return _EstadoIDCajaPersona;}
        }

        public String NombreCaja
        {
            set{_NombreCaja=value;}
            get{return _NombreCaja;}
        }

        public String TipoCajaID
        {
            set{_TipoCajaID=value;}
            get{return _TipoCajaID;}
        }

        public String EstadoCaja
        {
            set{_EstadoCaja=value;}
            get{return _EstadoCaja;}
        }

        public String NroAutImpresora
        {
            set{_NroAutImpresora=value;}
            get{return _NroAutImpresora;}
        }

        public String ModeloImpresora
        {
            set{_ModeloImpresora=value;}
            get{return _ModeloImpresora;}
        }

        public String MensajeImpresora
        {
            set{_MensajeImpresora=value;}
            get{return _MensajeImpresora;}
        }

        /// <summary>
        /// Acumulativa and Principal read as false on an instance where they were never set.
        /// </summary>
        public Boolean Acumulativa
        {
            set{_Acumulativa=value;}
            get{return _Acumulativa;}
        }

        public Boolean Principal
        {
            set{_Principal=value;}
            get{return _Principal;}
        }

        public String RutaArchivosSunat
        {
            set{_RutaArchivosSunat=value;}
            get{return _RutaArchivosSunat;}
        }

        /// <summary>
        /// NombreSucursal is only a stored value; nothing here keeps it in step with SucursalID.
        /// </summary>
        public String NombreSucursal
        {
            set { _NombreSucursal = value; }
            get { return _NombreSucursal; }
        }
    }
}
