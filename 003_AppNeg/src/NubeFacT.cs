/*
 * Keeps the application session given at construction in one private field, reachable through a
 * public property.
 */
using PeldeZa;
using Dapper;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Net.Http;

namespace AppNeg
{
    public partial class NubeFacT
    {
        private AppSession currentSession;
        public NubeFacT(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }
        /// <summary>
        /// Reads and writes go straight to currentSession, so the property and field always hold
        /// the same session.
        /// </summary>
        public AppSession appSession { get => currentSession; set => currentSession = value; }
    }
}
