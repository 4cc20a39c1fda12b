/*
 * Holds the caller's AppSession in a backing field exposed through the appSession property, the
 * same pattern the other business classes use, and defines no other members.
 */
using System.Security.Cryptography;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNConfigRegistro
    {
        #region Constructor
        public CNConfigRegistro(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        #endregion

        #region Propiedades
        private AppSession _AppSession;
        public AppSession appSession
        {
            get
            {
                return _AppSession;
            }
            set
            {
                _AppSession = value;
            }
        }
        #endregion
    }
}
