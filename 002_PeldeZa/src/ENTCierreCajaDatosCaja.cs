/*
 * Carries a register's ID and name, a cashier's name and a processing date as unchecked get/set
 * properties. FechaProceso stays DateTime.MinValue if it is never set.
 */
using System;

namespace PeldeZa
{
    public class ENTCierreCajaDatosCaja
    {
        #region Propiedades

        private short _CajaID;
        private string _NombreCajero;
        private string _NombreCaja;
        private DateTime _FechaProceso;

        public short CajaID { get { return _CajaID; } set { _CajaID = value; } }
        public string NombreCajero { get { return _NombreCajero; } set { _NombreCajero = value; } }
        public string NombreCaja { get { return _NombreCaja; } set { _NombreCaja = value; } }
        public DateTime FechaProceso { get { return _FechaProceso; } set { _FechaProceso = value; } }

        #endregion
    }
}
