/*
 * Carries a short status view of a cash register: its Int16 key, a status id and two dates. It
 * holds no Caja object, so linking it back relies on a matching CajaID.
 */
using System;

namespace PeldeZa
{
    public class CajaAux
    {
        public CajaAux()
        {

        }

        private Int16 _CajaID;
        private String _EstadoID;
        /// <summary>
        /// Both dates default to DateTime.MinValue when unset, and nothing here relates
        /// FechaProceso to FechaCaja.
        /// </summary>
        private DateTime _FechaProceso;
        private DateTime _FechaCaja;

        #region Propiedades

        public Int16 CajaID
        {
            get
            {
                return _CajaID;
            }
            set
            {
                _CajaID = value;
            }
        }

        public String EstadoID
        {
            get
            {
                return _EstadoID;
            }
            set
            {
                _EstadoID = value;
            }
        }

        public DateTime FechaProceso
        {
            get
            {
                return _FechaProceso;
            }
            set
            {
                _FechaProceso = value;
            }
        }

        public DateTime FechaCaja
        {
            get
            {
                return _FechaCaja;
            }
            set
            {
                _FechaCaja = value;
            }
        }

        #endregion
    }
}
