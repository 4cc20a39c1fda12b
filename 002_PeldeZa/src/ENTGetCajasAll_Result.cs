/*
 * Holds one caja's settings with its sucursal name and two display texts. Most properties store
 * and return a field unchanged. DescriEstado and DescriCobranzaWeb instead compute their text from
 * EstadoID and CobranzaWeb through Constantes on every read, so setting EstadoID or CobranzaWeb is
 * what changes them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCajasAll_Result
    {
        private Int16 _CajaID;
        private Int16 _SucursalID;
        private String _NombreCaja;
        private String _TipoCajaID;
        private Boolean _Principal;
        private Boolean _Acumulativa;
        private String _NroAutImpresora;
        private String _ModeloImpresora;
        private String _MensajeImpresora;
        private String _RutaArchivosSunat;
        /// <summary>
        /// SunatRutaCertificado and SunatRutaProduccion, like RutaArchivosSunat, are stored only as
        /// text; nothing here checks that they name existing paths.
        /// </summary>
        private String _SunatRutaCertificado;
        private String _SunatRutaProduccion;
        private String _EstadoID;
        private String _NombreSucursal;
        private Boolean _CobranzaWeb;

        /// <summary>
        /// These two fields start empty, but their getters never read them. Neither the initial
        /// values nor anything passed to the setters is returned.
        /// </summary>
        private String _DescriEstado=string.Empty;
        private String _DescriCobranzaWeb = string.Empty;

        public ENTGetCajasAll_Result()
        {

        }

        /// <summary>
        /// CajaID and SucursalID are Int16, so they hold -32768 through 32767.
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

        public Boolean Principal
        {
            set{_Principal=value;}
            get{return _Principal;}
        }

        public Boolean Acumulativa
        {
            set{_Acumulativa=value;}
            get{return _Acumulativa;}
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

        public String RutaArchivosSunat
        {
            set{_RutaArchivosSunat=value;}
            get{return _RutaArchivosSunat;}
        }

        public String SunatRutaCertificado
        {
            set{_SunatRutaCertificado=value;}
            get{return _SunatRutaCertificado;}
        }

        public String SunatRutaProduccion
        {
            set{_SunatRutaProduccion=value;}
            get{return _SunatRutaProduccion;}
        }

        public String EstadoID
        {
            set{_EstadoID=value;}
            get{return _EstadoID;}
        }

        public String NombreSucursal
        {
            set { _NombreSucursal = value; }
            get { return _NombreSucursal; }
        }

        public Boolean CobranzaWeb
        {
            set { _CobranzaWeb = value; }
            get { return _CobranzaWeb; }
        }


        /// <summary>
        /// Any EstadoID not equal to Constantes.EstadoIDActivo, including null or unset, reads as
        /// Constantes.EstadoIDInactivo_Desc; there is no third outcome.
        /// </summary>
        public String DescriEstado
        {
            set { _DescriEstado = value; }
            get { return EstadoID==Constantes.EstadoIDActivo ? Constantes.EstadoIDActivo_Desc : Constantes.EstadoIDInactivo_Desc; } 
        }

        public String DescriCobranzaWeb
        {
            set { _DescriCobranzaWeb = value; }
            // CobranzaWeb defaults to false, so an instance whose CobranzaWeb was never set reads
            // Constantes.CobranzaWebInactivo_Desc.
            get { return CobranzaWeb==true ? Constantes.CobranzaWebActivo_Desc : Constantes.CobranzaWebInactivo_Desc; }
        }
    }
}
