/*
 * Holds one caja entry for a sucursal, with its state, type and type description, as get/set
 * properties that each store and return a private field unchanged. Unlike ENTGetCajasAll_Result,
 * no value here is computed, so DescriTipoCaja is whatever was set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace PeldeZa
{
    public class ENTGetCajasPorSucursalIDMultiple_Result
    {
        private Int16 _SucursalID;
        private Int16 _CajaID;
        private String _NombreCaja;
        /// <summary>
        /// The state is named EstadoCajaID here, not EstadoID as in ENTGetCajasAll_Result, so code
        /// copying between these classes has to map the name.
        /// </summary>
        private String _EstadoCajaID;
        private String _TipoCajaID;
        private Boolean _Principal;
        private Boolean _CobranzaWeb;
        private String _RutaArchivosSunat;
        private String _DescriTipoCaja;

        public ENTGetCajasPorSucursalIDMultiple_Result()
        {

        }

        /// <summary>
        /// SucursalID and CajaID are Int16, holding -32768 through 32767.
        /// </summary>
        public Int16 SucursalID
        {
            set{_SucursalID=value;}
            get{return _SucursalID;}
        }

        public Int16 CajaID
        {
            set{_CajaID=value;}
            get{return _CajaID;}
        }

        public String NombreCaja
        {
            set{_NombreCaja=value;}
            get{return _NombreCaja;}
        }

        public String EstadoCajaID
        {
            set{_EstadoCajaID=value;}
            get{return _EstadoCajaID;}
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

        /// <summary>
        /// Principal and CobranzaWeb read as false when never set.
        /// </summary>
        public Boolean CobranzaWeb
        {
            set{_CobranzaWeb=value;}
            get{return _CobranzaWeb;}
        }

        public String RutaArchivosSunat
        {
            set{_RutaArchivosSunat=value;}
            get{return _RutaArchivosSunat;}
        }

        public String DescriTipoCaja
        {
            set { _DescriTipoCaja = value; }
            get { return _DescriTipoCaja; }
        }
    }
}
