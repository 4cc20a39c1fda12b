/*
 * Manages accounting accounts for the company held in the session. It reads accounts through
 * stored procedures with Dapper, validates and saves them, deletes them, joins child accounts
 * under a group, and moves income and expense detail rows from one account to another. Every
 * database call builds its connection from appSession.EmpresaID, so the session must be set before
 * any method runs. mpGrabarCuenta, mpEliminarCuenta and mpModificarCuentasDeIngresoEgreso each run
 * a validator first and only reach the database when it passes, with reasons left in
 * appSession.ErrorMsg. Other results come back as bool, as lists, or through the appResult
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Data.Entity;
using System.Linq;
using PeldeZa;

namespace AppNeg
{
    public class CNCuenta
    {
        /// <summary>
        /// A fresh AppResult is created per instance, so status and messages set by one method stay
        /// visible to later calls on the same object.
        /// </summary>
        public CNCuenta(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }
        /// <summary>
        /// These lists are static, so every CNCuenta instance in the process shares the same
        /// contents.
        /// </summary>
        public static List<ENTCuenta> gFilasOriginales = new List<ENTCuenta>();
        public static List<ENTCuenta> gFilasAgregadas = new List<ENTCuenta>();
        public static List<ENTCuenta> gFilasModificadas = new List<ENTCuenta>();
        public static List<ENTCuenta> gFilasEliminadas = new List<ENTCuenta>();
        public static List<ENTCuenta> gListaCuentas  = new List<ENTCuenta>();

        #region Variables

        private AppSession _AppSession;
        private AppResult _AppResult;

        #endregion

        #region Propiedades

        public AppSession appSession { get => _AppSession; set => _AppSession = value; }
        public AppResult appResult { get => _AppResult; set => _AppResult = value; }

        #endregion

        #region Tipos enumeradores

        public enum enTipoCuentaPadreHijo
        {
            P, H
        }

        public enum enTipoGuardadoRegistro
        {
            A, M
        }

        public enum enTipoCuentaIngresoEgreso
        {
            I, E, O
        }


        #endregion

        #region Metodos

        /// <summary>
        /// Runs spTraerTodosLasCta and materializes every row. The other reading methods build on
        /// this list and filter it in memory, so each of them costs one full query. EmpresaID is
        /// sent as 0, and the session's EmpresaID goes in SchemaName.
        /// </summary>
        public List<ENTGetCuentas_Result> mpObtenerCuentasAll()
        {
            var objCuenta = new List<ENTGetCuentas_Result>();
            using (var obj = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parEmpresa = new { EmpresaID = 0, SchemaName = appSession.EmpresaID };
                objCuenta = obj.Query<ENTGetCuentas_Result>("spTraerTodosLasCta",
                  parEmpresa               
                    , commandType: CommandType.StoredProcedure).ToList();
            }
            return objCuenta;
        }

        /// <summary>
        /// Keeps only rows whose EstadoID equals estadoID and copies each into a new ENTCuenta. A
        /// CuentaID or GrupoID that does not fit a short makes Convert.ToInt16 throw, and nothing
        /// here catches it.
        /// </summary>
        public List<ENTCuenta> mpObtenerCuentasAll(CNEnumeraciones.enIngresoEgreso _IngresoEgreso, string estadoID)
        {
            ENTCuenta objCuenta;
            List<ENTCuenta> lstCuenta = new List<ENTCuenta>();
            List<ENTGetCuentas_Result> lstCuento = mpObtenerCuentasAll().Where(x => x.EstadoID == estadoID).ToList();
            foreach (var item in lstCuento)
            {
                objCuenta= new ENTCuenta();
                objCuenta.TipoInternaContable = item.TipoInternaContable;
                objCuenta.ClaseID = item.ClaseID;
                objCuenta.CuentaID = Convert.ToInt16(item.CuentaID);
                objCuenta.GrupoID = Convert.ToInt16(item.GrupoID);
                objCuenta.CtaCnt = item.CtaCnt;
                objCuenta.TipoCuentaContableID = item.TipoCuentaContableID;
                objCuenta.NombreCuenta = item.NombreCuenta;
                objCuenta.EstadoID = Convert.ToString(item.EstadoID);
                objCuenta.Visible = Convert.ToString(item.Visible);
                objCuenta.CtaSis = Convert.ToString(item.CtaSis);
                lstCuenta.Add(objCuenta);
            }
            return lstCuenta;
        }
        /// <summary>
        /// Same mapping as the overload above, with the state fixed at "1". For example, rows with
        /// EstadoID "0" and "1" yield just the "1" row.
        /// </summary>
        public List<ENTCuenta> mpObtenerCuentasAll(CNEnumeraciones.enIngresoEgreso _IngresoEgreso)
        {
            List<ENTCuenta> lstCuenta = new List<ENTCuenta>();
            List<ENTGetCuentas_Result> lstCuento = mpObtenerCuentasAll().Where(x => x.EstadoID == "1").ToList();
            foreach (var item in lstCuento)
            {
                ENTCuenta objCuenta = new ENTCuenta();
                objCuenta.TipoInternaContable = item.TipoInternaContable;
                objCuenta.ClaseID = item.ClaseID;
                objCuenta.CuentaID = Convert.ToInt16( item.CuentaID);
                objCuenta.GrupoID = Convert.ToInt16(item.GrupoID);
                objCuenta.CtaCnt = item.CtaCnt;
                objCuenta.TipoCuentaContableID = item.TipoCuentaContableID;
                objCuenta.NombreCuenta = item.NombreCuenta;
                objCuenta.EstadoID = Convert.ToString(item.EstadoID);
                objCuenta.Visible = Convert.ToString(item.Visible);
                objCuenta.CtaSis = Convert.ToString(item.CtaSis);
                lstCuenta.Add(objCuenta);
            }
            return lstCuenta;
        }

        /// <summary>
        /// Loads the full list and keeps the first row whose CuentaID matches. It returns null when
        /// none match, so callers must check before using the result.
        /// </summary>
        public ENTCuenta mpObtenerCuentasXID(short cuentaID)
        {
            List<ENTGetCuentas_Result> lstCuentas = mpObtenerCuentasAll();
            lstCuentas = lstCuentas.Where(x => x.CuentaID == cuentaID).ToList();
            if (lstCuentas.Count > 0)
            {
                return new ENTCuenta()
                {
                    TipoInternaContable = lstCuentas[0].TipoInternaContable,
                    ClaseID = lstCuentas[0].ClaseID,
                    CuentaID = Convert.ToInt16(lstCuentas[0].CuentaID),
                    GrupoID = Convert.ToInt16(lstCuentas[0].GrupoID),
                    CtaCnt = lstCuentas[0].CtaCnt,
                    TipoCuentaContableID = lstCuentas[0].TipoCuentaContableID,
                    NombreCuenta = lstCuentas[0].NombreCuenta,
                    EstadoID = Convert.ToString(lstCuentas[0].EstadoID),
                    Visible = Convert.ToString(lstCuentas[0].Visible),
                    CtaSis = Convert.ToString(lstCuentas[0].CtaSis)
                };
            }
            return null;
        }

        /// <summary>
        /// Sends the child ids to JuntarCuentasPadreHijo as one comma-separated string together
        /// with the parent group id. Any exception is caught and reported through appResult instead
        /// of being thrown. Messages are added to appResult.Msg without clearing it, so text from
        /// earlier calls on the same instance stays in the list.
        /// </summary>
        public AppResult mpAsignarCuentaHijoAPadre(List<string> listaCuentasHijasID, short grupoID)
        {
            try
            {
                var listaCuentasIDConcatenadas = string.Empty;
                // Each id is followed by a comma, and the trailing one is cut off below. For
                // example, ["5","7","9"] builds "5,7,9," and is then sent as "5,7,9".
                foreach (var cuentaID in listaCuentasHijasID)
                {
                    listaCuentasIDConcatenadas = listaCuentasIDConcatenadas + cuentaID + ",";
                }
                // The length guard keeps Substring from receiving -1 when the list is empty. An
                // empty list then sends an empty string to the procedure.
                if (listaCuentasIDConcatenadas.Length > 0)
                {
                    listaCuentasIDConcatenadas = listaCuentasIDConcatenadas.Substring(0, listaCuentasIDConcatenadas.Length - 1);
                }

                using (var obj = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var par = new { GrupoID = grupoID, CuentaHijasIDConcat = listaCuentasIDConcatenadas };

                    obj.Execute("JuntarCuentasPadreHijo", par, commandType: CommandType.StoredProcedure);

                    appResult.Msg.Add("Se juntaron correctamente las cuentas.");
                    appResult.StatusCode = AppResult.enStatusCode.Success;
                    return appResult;
                }
            }
            catch (Exception ex)
            {
                appResult.Msg.Add(ex.Message);
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

        /// <summary>
        /// Blocks edits to the accounts whose codes are cgCodigoEntregasXRendir or
        /// cgCodigoRegularizacionEntregasXRendir, comparing after trimming both sides. A null id
        /// passes as editable. On a match it adds a message to appSession.ErrorMsg without clearing
        /// it, so the message joins any the caller already collected.
        /// </summary>
        bool mlValidarNoEditarCuentasEntregasXRendir(string _CuentaID)
        {
            CNSistema _Sistema = new CNSistema(appSession);
            if (_CuentaID == null)
            {
                return true;
            }
            string _CodigoEntregasXRendir = _Sistema.cgCodigoEntregasXRendir;
            string _CodigoRegularizacionEntregasXRendir = _Sistema.cgCodigoRegularizacionEntregasXRendir;
            if (_CuentaID.Trim() == _CodigoEntregasXRendir.Trim() || _CuentaID.Trim() == _CodigoRegularizacionEntregasXRendir.Trim())
            {
                appSession.ErrorMsg.Add("No puede editar cuentas Registradas en la configuración del sistema");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Returns false when the account has one of the protected codes or when the procedure
        /// throws. In both cases the reason is left in appSession.ErrorMsg, which is cleared first
        /// so only this call's messages remain.
        /// </summary>
        public bool mpEliminarCuenta(ENTCuenta _Cuenta)
        {
            try
            {
                appSession.ErrorMsg.Clear();
                // CuentaID is turned into its decimal text for the protected-code check, so 12 is
                // compared as "12".
                if (!mlValidarNoEditarCuentasEntregasXRendir(Convert.ToString(_Cuenta.CuentaID)))
                {
                    return false;
                }
                using (IDbConnection _IDBConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _IDBConnection.Execute("spEliminarCuenta",
                   new { CuentaID = _Cuenta.CuentaID}
                  , commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception _Exception)
            {
                // Reports the inner exception's message when there is one, otherwise the outer
                // message.
                appSession.ErrorMsg.Add(_Exception.InnerException == null ? _Exception.Message : _Exception.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Collects every applicable message before deciding, so all problems are reported
        /// together. Only the protected-account check returns early, and then the name check is
        /// skipped. Example: TipoInternaContable 2 with ClaseID 0 and an empty CtaCnt gives two
        /// messages, and the method returns false.
        /// </summary>
        public bool mlValidarDatos(ENTCuenta cuenta)
        {
            appSession.ErrorMsg.Clear();
            appSession.ErrorMsg.Clear();
            // A zero TipoInternaContable reports only the missing type. The class and code checks
            // apply only to type 2.
            if (cuenta.TipoInternaContable == 0)
            {
                appSession.ErrorMsg.Add(string.Concat("Seleccione Tipo de Interna Contable [Ingreso, Egreso o Otros]"));
            }
            else if (cuenta.TipoInternaContable == 2 && cuenta.ClaseID == 0)
            {
                appSession.ErrorMsg.Add(string.Concat("Seleccione la Clase de la Cuenta ", cuenta.NombreCuenta?.Trim(), " pertenece."));
            }
            // Rejects a saved account whose GrupoID equals its own CuentaID. New accounts, with
            // CuentaID 0, skip this check.
            if (cuenta.CuentaID > 0 && cuenta.CuentaID == cuenta.GrupoID)
            {
                appSession.ErrorMsg.Add(string.Concat("La cuenta ", cuenta.NombreCuenta?.Trim(), " no puede pertenecer a si misma."));
            }
            if (cuenta.TipoInternaContable == 2 && string.IsNullOrEmpty(cuenta.CtaCnt))
            {
                appSession.ErrorMsg.Add(string.Concat("Digite el Código de la Cuenta."));
            }
            // Returns at once for protected accounts, leaving any messages added above in the list
            // alongside the protected-account message.
            if (!mlValidarNoEditarCuentasEntregasXRendir(Convert.ToString(cuenta.CuentaID).Trim()))
            {
                return false;
            }
            if (cuenta.NombreCuenta == null || cuenta.NombreCuenta.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Ingrese el nombre de la cuenta");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validates, then inserts when CuentaID is 0 and updates otherwise, placing the resulting
        /// id in appResult.IDResult. On success it returns appResult. On validation or database
        /// failure it returns null, with StatusCode set to Error and details in
        /// appSession.ErrorMsg, so callers must null-check before reading the result.
        /// </summary>
        public AppResult mpGrabarCuenta(ENTCuenta item)
        {
            if (mlValidarDatos(item))
            {
                try
                {
                    // The connection is not opened explicitly here; Dapper opens and closes it
                    // around each call.
                    using (SqlConnection sqlCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (item.CuentaID == 0)
                        {
                        // Insert parameters omit CuentaID and EstadoID, and the user and company
                        // come from the session. Convert.ToByte throws for a SucursalID outside 0
                        // to 255, which lands in the catch below.
                        var par = new
                        {
                            item.TipoInternaContable,
                            item.ClaseID,
                            item.GrupoID,
                            item.CtaCnt,
                            item.NombreCuenta,
                            item.TipoCuentaContableID,
                            appSession.UsuarioID ,
                            SucursalID = Convert.ToByte(item.SucursalID),
                            EmpresaID = appSession.EmpresaID
                        };
                        // The first column of the procedure's single row is taken as the new id.
                        // No row yields 0, and more than one row throws.
                        var registro = sqlCon.Query<int>("spInsertarCuentaV2", par, commandType: CommandType.StoredProcedure).SingleOrDefault();
                            appResult.IDResult = registro;
                        }
                        else
                        {
                            // Updates also send CuentaID and EstadoID, and the returned id is the
                            // CuentaID passed in.
                            var par = new { 
                                item.CuentaID,
                                item.TipoInternaContable,
                                item.ClaseID,
                                item.GrupoID,
                                item.CtaCnt,
                                item.NombreCuenta,
                                item.TipoCuentaContableID, 
                                item.EstadoID, 
                                appSession.UsuarioID,
                                SucursalID = Convert.ToByte(item.SucursalID),
                                EmpresaID = appSession.EmpresaID
                            };

                            sqlCon.Execute("spModificarCuentaV2", par, commandType: CommandType.StoredProcedure);
                            appResult.IDResult = item.CuentaID;
                        }
                    }
                    appResult.StatusCode = AppResult.enStatusCode.Success;
                    return appResult;
                }
                catch (Exception ex)
                {
                    appResult.StatusCode = AppResult.enStatusCode.Error;
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return null;
                }
            }
            else
            {
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return null;
            }
        }
        /// <summary>
        /// Checks the inputs for one of three modes and stops at the first problem. Mass edits need
        /// both origin and destination accounts. Row edits need a non-empty income or expense list
        /// in which every row has its id and a new CuentaID. _TipoMovIngEgr is consulted only when
        /// _TipoMov is not enEdicionMasiva, and any value other than enEdicionEnIngresos falls to
        /// the expense branch.
        /// </summary>
        public bool mlValidarModificarCuentasDeIngresoEgreso(CNEnumeraciones.enTipoEdicionMovCuentas _TipoMov
            , Int16 _CuentaOri
            , Int16 _CuentaDes
            , CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr _TipoMovIngEgr, List<ENTIngresoDetalle> _DetaIngresos, List<ENTEgresoDetalle> _DetaEgresos)
        {
            appSession.ErrorMsg.Clear();
            if (_TipoMov == CNEnumeraciones.enTipoEdicionMovCuentas.enEdicionMasiva)
            {
                if (_CuentaOri == 0 || _CuentaDes == 0)
                {
                    appSession.ErrorMsg.Add("Debe seleccionar las dos cuentas que intervendran en el cambio");
                    return false;
                }
            }
            else if (_TipoMovIngEgr == CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr.enEdicionEnIngresos)
            {
                if (_DetaIngresos.Count == 0)
                {
                    appSession.ErrorMsg.Add("No existen Ingresos aun para realizar el cambio!!!");
                    return false;
                }
                // Example: rows (IngresoID 4, CuentaID 9) and (IngresoID 0, CuentaID 9) fail on
                // the second row's missing IngresoID, and later rows are not checked.
                for (int i = 0; i < _DetaIngresos.Count; i++)
                {
                    if (_DetaIngresos[i].IngresoID == 0)
                    {
                        appSession.ErrorMsg.Add("No ha elegido un Ingreso en la fila ");
                        return false;
                    }
                    if (_DetaIngresos[i].CuentaID == 0)
                    {
                        appSession.ErrorMsg.Add("No ha elegido la nueva cuenta a la que pasará la fila ");
                        return false;                        
                    }
                }
            }
            else
            {
                if (_DetaEgresos.Count == 0)
                {
                    appSession.ErrorMsg.Add("No existen Egresos aun para realizar el cambio!!!");
                    return false;
                }
                for (int i = 0; i < _DetaEgresos.Count; i++)
                {
                    if (_DetaEgresos[i].EgresoID == 0)
                    {
                        appSession.ErrorMsg.Add("No ha elegido un Egreso en la fila ");
                        return false;
                    }
                    if (_DetaEgresos[i].CuentaID == 0)
                    {
                        appSession.ErrorMsg.Add("No ha elegido la nueva cuenta a la que pasará la fila ");
                        return false;
                    }
                }

            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Runs the validator, then applies the change inside one transaction. The change is either
        /// a single global swap of _CuentaOri for _CuentaDes or one procedure call per detail row.
        /// Any exception rolls back every call already made and returns false, with the message in
        /// appSession.ErrorMsg.
        /// </summary>
        public bool mpModificarCuentasDeIngresoEgreso(CNEnumeraciones.enTipoEdicionMovCuentas _TipoMov, Int16 _CuentaOri, Int16 _CuentaDes, CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr _TipoMovIngEgr, List<ENTIngresoDetalle> _DetaIngresos, List<ENTEgresoDetalle> _DetaEgresos, CNEnumeraciones.enProcesos _Proceso)
        {
            if (!mlValidarModificarCuentasDeIngresoEgreso(_TipoMov, _CuentaOri, _CuentaDes, _TipoMovIngEgr, _DetaIngresos, _DetaEgresos))
            {
                return false;
            }
            using (IDbConnection _IDBConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection must be open before BeginTransaction. An error opening it happens
                // outside the try and reaches the caller.
                _IDBConnection.Open();
                using (IDbTransaction _IDBTransaction = _IDBConnection.BeginTransaction())
                {
                    try
                    {
                        if (_TipoMov == CNEnumeraciones.enTipoEdicionMovCuentas.enEdicionMasiva)//Estilo espejo, cambio global de una cuenta por otra
                        {
                            // Mass mode sends Id 0 and an empty Fecha along with both accounts,
                            // with TipoEdicion taken from the enEdicionMasiva value.
                            var par = new
                            {
                                TipoEdicion = CNEnumeraciones.mpObtenerValorAsignado(CNEnumeraciones.enTipoEdicionMovCuentas.enEdicionMasiva),
                                ProcesoEdicion = CNEnumeraciones.mpObtenerValorAsignado((CNEnumeraciones.enProcesos)_Proceso),
                                Id = 0,
                                Fecha = string.Empty,
                                CuentaOrigen = _CuentaOri,
                                CuentaDestino = _CuentaDes
                            };
                            _IDBConnection.Execute("spMovimientosCuentasIngresosEgresos", par, _IDBTransaction, null, CommandType.StoredProcedure);
                        }
                        else if (_TipoMovIngEgr == CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr.enEdicionEnIngresos)
                        {
                            // Each detail row becomes its own parameter object. Passing the list
                            // to Execute makes Dapper run the procedure once per element, all
                            // within the same transaction.
                            var listaIng = (from _Ing in _DetaIngresos
                                                select new
                                                {
                                                TipoEdicion = CNEnumeraciones.mpObtenerValorAsignado(CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr.enEdicionEnIngresos),
                                                ProcesoEdicion = CNEnumeraciones.mpObtenerValorAsignado((CNEnumeraciones.enProcesos)_Proceso),
                                                Fecha = "",
                                                Id = _Ing.IngresoID,
                                                CuentaID = _Ing.CuentaID,
                                                appSession.UsuarioID,
                                                appSession.EmpresaID
                                                }).ToList();

                            _IDBConnection.Execute("spMovimientosCuentasIngresosEgresos", listaIng, _IDBTransaction, null, CommandType.StoredProcedure);
                        }
                        else
                        {
                            // Same shape as the income list, using EgresoID as Id and the
                            // enEdicionEnEgresos edition type.
                            var listaEgr = (from _Egre in _DetaEgresos
                                            select new
                                            {
                                                TipoEdicion = CNEnumeraciones.mpObtenerValorAsignado(CNEnumeraciones.enTipoEdicionMovCuentasEnIngEgr.enEdicionEnEgresos),
                                                ProcesoEdicion = CNEnumeraciones.mpObtenerValorAsignado((CNEnumeraciones.enProcesos)_Proceso),
                                                Fecha = "",
                                                Id = _Egre.EgresoID,
                                                CuentaID = _Egre.CuentaID,
                                                appSession.UsuarioID,
                                                appSession.EmpresaID
                                            }).ToList();

                            _IDBConnection.Execute("spMovimientosCuentasIngresosEgresos", listaEgr, _IDBTransaction, null, CommandType.StoredProcedure);
                        }
                        // Commits only after every call has succeeded, so a failure on any row
                        // leaves the data as it was.
                        _IDBTransaction.Commit();
                        return true;
                    }                    
                    catch (Exception _Exception)
                    {
                        if (_Exception.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(_Exception.InnerException == null ? _Exception.Message : _Exception.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(_Exception.Message);
                        }
                        _IDBTransaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        _IDBTransaction?.Dispose();                        
                    }
                }
            }
        }

        #endregion

    }
}
