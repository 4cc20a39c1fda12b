/*
 * Reads, filters, saves and removes educational fee records for the company held in the session.
 * Each call opens its own SQL connection and runs a stored procedure through Dapper. Reads go to
 * mpGetTasaEducativaTodas, and the active list is narrowed in memory. A static helper filters any
 * fetched list by type. Saving first runs validation, which clears and refills the session's
 * ErrorMsg list, and then chooses insert, delete or update from the record's ID and state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNTasaEducativa
    {
        #region Constructor

        /// <summary>
        /// Every instance method reads the session for the company ID, which selects the connection
        /// string and filters queries. Saves also use its user and branch IDs and its ErrorMsg
        /// list, so it must be non-null before any call.
        /// </summary>
        public CNTasaEducativa(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        #region Variables Globales

        AppSession _appSession;
        SqlBuilder _cnSql = new SqlBuilder();
        static public List<ENTGetTasaEducativa_Result> gTasasEducativasActivasInactivas = new List<ENTGetTasaEducativa_Result>();

        #endregion

        #region Propiedades

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        #endregion

        #region Tablas

        /// <summary>
        /// Sends TasaEducativaID 0 with the session's company and returns every row the procedure
        /// gives. Rows of any EstadoTasaID are kept.
        /// </summary>
        public List<ENTGetTasaEducativa_Result> mlObtenerTasasEducativasActivasInactivasAll()
        {
            List<ENTGetTasaEducativa_Result> dtTasas = new List<ENTGetTasaEducativa_Result>();

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dtTasas = db.Query<ENTGetTasaEducativa_Result>("mpGetTasaEducativaTodas", new { TasaEducativaID = 0, EmpresaID = appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            return dtTasas;
        }

        public List<ENTGetTasaEducativa_Result> mlObtenerTasasEducativasAll()
        {
            List<ENTGetTasaEducativa_Result> dtTasas = new List<ENTGetTasaEducativa_Result>();

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dtTasas = db.Query<ENTGetTasaEducativa_Result>("mpGetTasaEducativaTodas", new { TasaEducativaID = 0, EmpresaID = appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                // Only rows whose EstadoTasaID equals "A" exactly are kept, and the comparison is
                // case-sensitive, so "a" or null is dropped. For example, rows with states A, B, A
                // give two rows.
                dtTasas = dtTasas.Where(item => new[] { "A" }.Contains(item.EstadoTasaID)).ToList();
            }
            
            return dtTasas;
        }

        public ENTGetTasaEducativa_Result mpObtenerTasaEducativaXID(int tasaEducativaID) 
        {
            // ID 0 returns null at once, without opening a connection.
            if (tasaEducativaID == 0)
                return null;

            ENTGetTasaEducativa_Result dtTasas = new ENTGetTasaEducativa_Result();

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SingleOrDefault gives null when the procedure returns no row and throws if it
                // returns more than one.
                dtTasas = db.Query<ENTGetTasaEducativa_Result>("mpGetTasaEducativaTodas", new { TasaEducativaID = tasaEducativaID, EmpresaID = appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).SingleOrDefault();
            }
            
            return dtTasas;
        }

        /// <summary>
        /// Filters in memory with no database call, for example on a list from the methods above. A
        /// list with TipoTasaID values 1, 2, 1 and type 1 gives two items in their original order.
        /// </summary>
        public static List<ENTGetTasaEducativa_Result> mpObtenerTasasPorTipo(List<ENTGetTasaEducativa_Result> _TasasAll, int _TipoTasaID)
        {
            return _TasasAll.Where(TasaEducativa => TasaEducativa.TipoTasaID == _TipoTasaID).ToList();
        }

        /// <summary>
        /// Sends only the fee's ID to mpBorrarTasaEducativa and returns true whenever no exception
        /// is thrown, without checking the row count. Any exception gives false, and unlike
        /// mpGrabarDatos nothing is written to ErrorMsg, so callers get no reason.
        /// </summary>
        public bool mpBorrarTasaEducativa(ENTTasaEducativa tasaEducativa)
        {
            try
            {
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var data = new { TasaEducativaID = tasaEducativa.TasaEducativaID };
                    cnx.Execute("mpBorrarTasaEducativa", data, null, null, System.Data.CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// Clears ErrorMsg and checks fields only for a new fee with ID 0, so an existing fee
        /// always passes. Every failing check adds its own message. For example, a new fee with
        /// type 0 and cost 0 yields two messages and false.
        /// </summary>
        private bool mpValidarTasaEducativa(ENTTasaEducativa tasaEducativa)
        {
            appSession.ErrorMsg.Clear();

            if (tasaEducativa.TasaEducativaID == 0)
            {
                if (tasaEducativa.TipoTasaID == 0)
                    appSession.ErrorMsg.Add("Falta especificar el tipo de tasa");

                // Because of the trim, a name made only of spaces counts as missing.
                if (tasaEducativa.NombreTasa.Trim() == string.Empty)
                    appSession.ErrorMsg.Add("Falta especificar nombre de la tasa");

                if (Convert.ToString(tasaEducativa.MonedaID) == string.Empty)
                    appSession.ErrorMsg.Add("Falta especificar la moneda de la tasa");

                // Both zero and negative costs are rejected, so for example a cost of -5 adds this
                // message.
                if (tasaEducativa.CostoTasa <= 0)
                    appSession.ErrorMsg.Add("Falta especificar el costo de la tasa");
            }

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }


        /// <summary>
        /// When validation fails it returns false and leaves the messages in ErrorMsg. The _Proceso
        /// argument takes no part in the steps below, which match the other overload.
        /// </summary>
        public bool mpGrabarDatos(ENTTasaEducativa tasa, CNEnumeraciones.enProcesos _Proceso)
        {
            if (!mpValidarTasaEducativa(tasa))
                return false;

            try
            {

                // ID 0 means a new fee. It is inserted with the name trimmed and upper-cased and
                // stamped with the session's user, branch and company. The method then returns
                // true without checking how many rows changed.
                if (tasa.TasaEducativaID == 0)
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        DynamicParameters dParams = new DynamicParameters();
                        dParams.Add("@TipoTasaID", tasa.TipoTasaID);
                        dParams.Add("@NombreTasa", tasa.NombreTasa.Trim().ToUpper());
                        dParams.Add("@MonedaID", tasa.MonedaID);
                        dParams.Add("@CostoTasa", tasa.CostoTasa);
                        dParams.Add("@CuentaID", tasa.CuentaID);
                        dParams.Add("@MontoEditable", tasa.MontoEditable);
                        dParams.Add("@Web", tasa.Web);
                        dParams.Add("@CreadoPor", appSession.UsuarioID);
                        dParams.Add("@SucursalID", appSession.SucursalID);
                        dParams.Add("@EmpresaID", appSession.EmpresaID);
                        db.Execute("mpInsertTasaEducativa", dParams, null, null, System.Data.CommandType.StoredProcedure);
                    }
                }
                else
                {
                    // For an existing fee whose state is exactly "A", the record goes through
                    // mpBorrarTasaEducativa instead of an update. The method returns true once
                    // that call completes without an exception.
                    if (tasa.EstadoTasaID == "A")
                    {
                        using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var data = new { TasaEducativaID = tasa.TasaEducativaID };
                            db.Execute("mpBorrarTasaEducativa", data, null, null, System.Data.CommandType.StoredProcedure);
                        }                        
                    }
                    else
                    {
                        using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // The update sends neither MonedaID nor SucursalID, so those two
                            // values in the fee object take no part in it. CreadoElDia gets the
                            // local time of this call and CreadoPor gets the session user.
                            var dataUpdate = new
                            {
                                TipoTasaID = tasa.TipoTasaID,
                                NombreTasa = tasa.NombreTasa.Trim().ToUpper(),
                                CostoTasa = tasa.CostoTasa,
                                CuentaID = tasa.CuentaID,
                                MontoEditable = tasa.MontoEditable,
                                Web = tasa.Web,
                                CreadoElDia = DateTime.Now,
                                CreadoPor = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID,
                                TasaEducativaID = tasa.TasaEducativaID
                            };
                            // The update is sent as a stored procedure, and it reports success only
                            // when the affected-row count is above zero. The check relies on that
                            // count.
                            if (db.Execute("mpUpdateTasaEducativa", dataUpdate, null, null, System.Data.CommandType.StoredProcedure) > 0)
                            {
                                return true;
                            }
                            return false;
                        }                  
                    }
                }
            }
            catch (Exception ex)
            {
                // Validation has just cleared ErrorMsg and passed, so this is the only message in
                // the list. It is the inner exception's message when there is one, otherwise the
                // outer one.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same steps and return rules as the overload above: validate, then insert when the ID is
        /// 0, delete when the state is "A", and update otherwise.
        /// </summary>
        public bool mpGrabarDatos(ENTTasaEducativa tasa)
        {
            if (!mpValidarTasaEducativa(tasa))
                return false;

            try
            {

                if (tasa.TasaEducativaID == 0)
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        DynamicParameters dParams = new DynamicParameters();
                        dParams.Add("@TipoTasaID", tasa.TipoTasaID);
                        dParams.Add("@NombreTasa", tasa.NombreTasa.Trim().ToUpper());
                        dParams.Add("@MonedaID", tasa.MonedaID);
                        dParams.Add("@CostoTasa", tasa.CostoTasa);
                        dParams.Add("@CuentaID", tasa.CuentaID);
                        dParams.Add("@MontoEditable", tasa.MontoEditable);
                        dParams.Add("@Web", tasa.Web);
                        dParams.Add("@CreadoPor", appSession.UsuarioID);
                        dParams.Add("@SucursalID", appSession.SucursalID);
                        dParams.Add("@EmpresaID", appSession.EmpresaID);
                        db.Execute("mpInsertTasaEducativa", dParams, null, null, System.Data.CommandType.StoredProcedure);
                    }
                }
                else
                {
                    if (tasa.EstadoTasaID == "A")
                    {
                        using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var data = new { TasaEducativaID = tasa.TasaEducativaID };
                            db.Execute("mpBorrarTasaEducativa", data, null, null, System.Data.CommandType.StoredProcedure);
                        }                        
                    }
                    else
                    {
                        using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            var dataUpdate = new
                            {
                                TipoTasaID = tasa.TipoTasaID,
                                NombreTasa = tasa.NombreTasa.Trim().ToUpper(),
                                CostoTasa = tasa.CostoTasa,
                                CuentaID = tasa.CuentaID,
                                MontoEditable = tasa.MontoEditable,
                                Web = tasa.Web,
                                CreadoElDia = DateTime.Now,
                                CreadoPor = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID,
                                TasaEducativaID = tasa.TasaEducativaID
                            };
                            if (db.Execute("mpUpdateTasaEducativa", dataUpdate, null, null, System.Data.CommandType.StoredProcedure) > 0)
                            {
                                return true;
                            }
                            return false;
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
            return true;
        }

         
        #endregion
    }
}
