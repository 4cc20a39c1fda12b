/*
 * Reads branches and person-to-branch assignments and saves new assignments, all for the company
 * in the shared AppSession. Each method opens its own SqlConnection from appSession.EmpresaID and
 * also sends that ID to the stored procedure. Lookups return lists, or the first row or null for a
 * single branch. The save path reports failure through appSession.ErrorMsg and a false result, not
 * through an exception.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace AppNeg
{
    public class CNSucursal
    {
        #region Variables

        /// <summary>
        /// Backing store for appSession; it supplies the company and user IDs and the error list
        /// shared with the caller.
        /// </summary>
        private AppSession mSessionApp;
        #endregion

        #region Constructores
        public CNSucursal(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }
        #endregion

        #region Propiedades

        public AppSession appSession
        {
            get { return mSessionApp; }
            set { mSessionApp = value; }
        }
        #endregion

        #region Métodos

        /// <summary>
        /// ToList runs inside the using block so the rows are read before the connection is
        /// disposed.
        /// </summary>
        public List<ENTPersonalSucursal> mpObtenerSucursalesUsuario(int personaID)
        {
            using (SqlConnection dapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var Parametros = new { PersonaID = personaID, EmpresaID = appSession.EmpresaID };

                var regle = dapper.Query<ENTPersonalSucursal>("SP_GetPersonalSucursal", Parametros, commandType: CommandType.StoredProcedure);

                return regle.ToList();
            }
        }


        /// <summary>
        /// SucursalID 0 is passed to ask the procedure for the branch list, in contrast to
        /// mpObtenerSucursalXID, which passes a specific ID.
        /// </summary>
        public List<ENTGetSucursalAll_Result> mpObtenerSucursales()
        {
            var blankFill = new List<ENTGetSucursalAll_Result>();
            using (var fsRecordsetTemp = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var queryParams = new
                {
                    SucursalID = 0,
                    EmpresaID = appSession.EmpresaID
                };

                blankFill = fsRecordsetTemp.Query<ENTGetSucursalAll_Result>("SP_GetSucursalAll", queryParams, commandType: CommandType.StoredProcedure).ToList();
            }
            return blankFill;
        }

        /// <summary>
        /// Same procedure as mpObtenerSucursales but with one ID; returns the first row, or null
        /// when nothing comes back.
        /// </summary>
        public ENTGetSucursalAll_Result mpObtenerSucursalXID(short sucursalID)
        {
            var blankFill = new List<ENTGetSucursalAll_Result>();
            using (var fsRecordsetTemp = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var queryParams = new
                {
                    SucursalID = sucursalID,
                    EmpresaID = appSession.EmpresaID
                };

                blankFill = fsRecordsetTemp.Query<ENTGetSucursalAll_Result>("SP_GetSucursalAll", queryParams, commandType: CommandType.StoredProcedure).ToList();
            }
            if(blankFill.Count > 0)
            {
                return blankFill[0];
            }
            return null;
        }

        /// <summary>
        /// The person IDs arrive as one string and are passed unchanged to the procedure as
        /// listaPersonaID; this method does not split or check it.
        /// </summary>
        public List<ENTGetSucursalPersonaMultiple_Result> mpObtenerSucursalesPersonasXID(string listaPersonasID)
        {
            var blankFill = new List<ENTGetSucursalPersonaMultiple_Result>();
            using (var fsRecordsetTemp = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var queryParams = new
                {
                    listaPersonaID = listaPersonasID,
                    EmpresaID = appSession.EmpresaID
                };

                blankFill = fsRecordsetTemp.Query<ENTGetSucursalPersonaMultiple_Result>("SP_GetSucursalPersonaMultiple", queryParams, commandType: CommandType.StoredProcedure).ToList();
            }
            return blankFill;
        }
        #endregion

        #region Validar datos

        /// <summary>
        /// ErrorMsg is not cleared here, so any message already in the list also makes this return
        /// false.
        /// </summary>
        public bool mlValidarDatos(ENTSucursal _Sucursal)
        {
            if (_Sucursal.NombreSucursal.Trim() == "")
            {
                appSession.ErrorMsg.Add("Debe Ingresar el Nombre de la Sucursal");
            }
            if (Convert.ToString(_Sucursal.EstadoID).Trim() == "")
            {
                appSession.ErrorMsg.Add("Estado de la Sucursal Inválido");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        #endregion

       

        #region Cajas Usuarios & Manager
        /// <summary>
        /// The list is cleared and no checks follow, so the count is 0 and the method returns true.
        /// </summary>
        public bool mlValidarDatosSucursalPersona(ENTPersonalSucursal _CajaPersona)
        {
            appSession.ErrorMsg.Clear();
           
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns true once the insert procedure has run; on an exception the message, preferring
        /// the inner one, goes to appSession.ErrorMsg and the method returns false.
        /// </summary>
        public bool mpGrabarSucursalPersona(ENTPersonalSucursal cajaPersona)
        {
            try
            {
                if (!mlValidarDatosSucursalPersona(cajaPersona))
                {
                    return false;
                }
                using (IDbConnection dapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var queryparams = new
                    {
                        PersonalID = cajaPersona.PersonalID,
                        SucursalID = cajaPersona.SucursalID,
                        FechaManager = DateTime.Today,
                        UsuarioID = appSession.UsuarioID,
                        EmpresaID = appSession.EmpresaID
                    };
                    dapper.Execute("SP_InsertarPersonalSucursal", queryparams, commandType: CommandType.StoredProcedure);
                }
            }
            catch (Exception E)
            {
                appSession.ErrorMsg.Add(E.InnerException == null ? E.Message : E.InnerException.Message);
                return false;
            }
            return true;
        }
    }
    #endregion
}
