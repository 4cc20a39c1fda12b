/*
 * Keeps the AppSession passed to its constructor and exposes it through the read-write appSession
 * property, with no other members.
 */
using PeldeZa;

namespace AppNeg
{
    public class CNBusquedas
    {
        private AppSession _appSession;

        public CNBusquedas(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #region Propiedades

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion
    }
}
