/*
 * Holds the user's AppSession for database procedure work; the class declares only that session
 * field, its constructor and the appSession property.
 */
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using PeldeZa;
using Dapper;

namespace AppNeg
{
    public class CNProcedimientosBD
    {
        private AppSession _appSession;     //Sesion de Usuario
        public CNProcedimientosBD(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }    
    }
}
