/*
 * Reads, deletes, validates and saves insurance policy rows through stored procedures called with
 * Dapper. Each call opens its own SqlConnection, using a connection string chosen from the
 * session's EmpresaID. The AppSession given to the constructor supplies the ids sent as parameters
 * and holds a shared ErrorMsg list. Validation clears and refills that list, and failed deletes or
 * saves add an exception message to it, so callers read ErrorMsg after a false or null result.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

namespace AppNeg
{
    public class CNPoliza
    {
        private PeldeZa.AppSession _appSession;
        public CNPoliza(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        public List<PeldeZa.ENTGetPolizaSeguro_Result> mpObtenerDatos(short _PolizaID)
        {
            // ToList runs inside the using block, so the caller gets a finished list and the
            // connection is already disposed.
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                return db.Query<PeldeZa.ENTGetPolizaSeguro_Result>("pObtenerPolizaSeguro", new { _PolizaID, _LenguajeID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
        }
        public Boolean mlEliminarPoliza(short _PolizaID, CNEnumeraciones.enProcesos _Proceso)
        {
            try
            {
                // Success means only that Execute did not throw; the row count it returns is not
                // checked, so an id that matches no row still returns true.
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    db.Execute("pBorrarPolizaSeguro", new { _PolizaID }, commandType: CommandType.StoredProcedure);
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is used when there is one, but only one level
                // deep; otherwise the outer message is used.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        public Boolean mlValidarDatos(PeldeZa.ENTPolizaSeguro _PolizaSeguro)
        {
            // Clearing first means messages left from earlier calls, including failed deletes,
            // cannot make this validation fail, and they are also lost.
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(_PolizaSeguro.NroPoliza))
            {
                appSession.ErrorMsg.Add("Falta escribir el nro. de pó​liza.");
            }
            // Only identical dates are rejected; an end date earlier than the start date passes
            // this check.
            if (_PolizaSeguro.FechaInicio == _PolizaSeguro.FechaFin)
            {
                appSession.ErrorMsg.Add("Error con las fechas de la póliza");
            }
            if (string.IsNullOrEmpty(_PolizaSeguro.AseguradoraID))
            {
                appSession.ErrorMsg.Add("Falta ingresar la aseguradora.");
            }

            // Every check runs before this point, so one call reports all missing fields together.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public PeldeZa.ENTPolizaSeguro mpGrabarDatos(PeldeZa.ENTPolizaSeguro _PolizaSeguro, CNEnumeraciones.enProcesos _Proceso)
        {
            // If validation fails, the method returns null and the reasons are already in
            // ErrorMsg.
            if (mlValidarDatos(_PolizaSeguro))
            {
                try
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // A PolizaID of 0 marks a new policy. The insert returns the new id
                        // through QuerySingle, which throws unless exactly one row comes back; the
                        // catch below handles that case.
                        if (_PolizaSeguro.PolizaID == 0)
                        {
                            // The new id is written into the caller's own object, so the instance
                            // passed in is the one returned, now carrying its id.
                            _PolizaSeguro.PolizaID = db.QuerySingle<short>("pGrabarPolizaSeguro", new
                            {
                                _PolizaSeguro.AseguradoraID,
                                _PolizaSeguro.NroPoliza,
                                _PolizaSeguro.FechaInicio,
                                _PolizaSeguro.FechaFin,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalID = appSession.SucursalID,
                                _LenguajeID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                            return _PolizaSeguro;
                        }
                        else
                        {
                            // The update sends neither AseguradoraID nor SucursalID, so the
                            // insurer is validated but not passed on when an existing policy is
                            // saved.
                            db.Execute("pActualizarPolizaSeguro", new
                            {
                                _PolizaSeguro.PolizaID,
                                _PolizaSeguro.NroPoliza,
                                _PolizaSeguro.FechaInicio,
                                _PolizaSeguro.FechaFin,
                                _UsuarioID = appSession.UsuarioID,
                                _LenguajeID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure); return _PolizaSeguro;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Null tells the caller the save failed; on success, the object that was
                    // passed in is returned.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
    }
}
