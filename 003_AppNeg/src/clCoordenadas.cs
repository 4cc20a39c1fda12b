/*
 * Holds the AppSession passed to its constructor and exposes it through a read-write property; no
 * other state or behaviour is defined here.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using PeldeZa;
using TalreNia;
using System.Runtime.Remoting.Messaging;
using Azure.Storage.Blobs;

namespace AppNeg
{
    public class clCoordenadas
    {
        #region PROPIEDADES

        private AppSession _appSession;

        #endregion

        #region PROPIEDADES PUBLICAS

        /// <summary>
        /// The session is stored through the property setter, which can also replace it later.
        /// </summary>
        public clCoordenadas(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return this._appSession;
            }
            set
            {
                this._appSession = value;
            }
        }


        
        #endregion



    }
}
