/*
 * Reads, validates, saves and deletes subject topics through Dapper, opening a new SqlConnection
 * for each call with the connection string that CNConexiones.mpConnetionDinamycDap returns for
 * appSession.EmpresaID. Reads call the stored procedure USP_GetMateriaTema and either return its
 * rows as they are or map them into ENTMateriaTema. Saving runs mlValidarDatos first, then inserts
 * or updates by stored procedure depending on whether TemaID is zero. Deleting checks two
 * referencing tables and deactivates a referenced topic instead of removing it. Problems are
 * reported through appSession.ErrorMsg, which validation clears on every call.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;


namespace AppNeg
{
    public class CNMateriaTema
    {

        /// <summary>
        /// Every method reads the session for EmpresaID, ErrorMsg or user data, so a null session
        /// fails with NullReferenceException on the first call, not here.
        /// </summary>
        public CNMateriaTema(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// These four lists are static, so every instance and every session in the process shares
        /// the same lists.
        /// </summary>
        public static List<ENTMateriaTema> gFilasOriginales = new List<ENTMateriaTema>();
        public static List<ENTMateriaTema> gFilasAgregadas = new List<ENTMateriaTema>();
        public static List<ENTMateriaTema> gFilasModificadas = new List<ENTMateriaTema>();
        public static List<ENTMateriaTema> gFilasEliminadas = new List<ENTMateriaTema>();



        private AppSession jin;

        /// <summary>
        /// Session de la aplicacion
        /// </summary>
        public AppSession appSession { get => jin; set => jin = value; }

        /// <summary>
        /// devuevle todos los datos de la tabla 
        /// </summary>
        /// <returns>List<ENTGetMateriaTema_Result></returns>
        public List<ENTGetMateriaTema_Result> mpObtenerTemasAll()
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Sends zero for both ids and no TipoTemaID, unlike the other two queries that
                // call the same procedure.
                var por = new
                {
                    MateriaID = 0,
                    PlanCurricularID = 0,
                    EmpresaID = appSession.EmpresaID
                };
                // ToList runs the query while the connection is open, before the using block
                // disposes it.
                return db.Query<ENTGetMateriaTema_Result>("USP_GetMateriaTema", por, commandType: CommandType.StoredProcedure).ToList();
            }
        }
        /// <summary>
        /// trae todos los temas por asignatura
        /// </summary>
        /// <param name="materiaID"></param>
        /// <param name="planCurricularID"></param>
        /// <returns>List<ENTGetMateriaTema_Result></returns>
        public List<ENTGetMateriaTema_Result> mpObtenerTemasXAsignatura(short materiaID, short planCurricularID)
        {
            List<ENTGetMateriaTema_Result> _Temas = new List<ENTGetMateriaTema_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // TipoTemaID goes as an empty string, so this call and mpObtenerMateriaTemas send
                // the procedure the same parameters.
                var vin = new
                {
                    MateriaID = materiaID,
                    PlanCurricularID = planCurricularID,
                    TipoTemaID ="",
                    EmpresaID = appSession.EmpresaID
                };
                _Temas = db.Query<ENTGetMateriaTema_Result>("USP_GetMateriaTema", vin, commandType: CommandType.StoredProcedure).ToList();
            }
                return _Temas;
        }
        /// <summary>
        /// trae el tipo de tema
        /// </summary>
        /// <returns>List<ENTTipoTema></returns>
        public List<ENTTipoTema> mpObtenerTiposTema()
        {
            List<ENTTipoTema> lsTipoTemas = new List<ENTTipoTema>();
            // Each type gets its own object, so setting "D" on a reused instance cannot overwrite
            // the "C" entry already in the list.
            ENTTipoTema _TipoTema = new ENTTipoTema();
            _TipoTema.TipoTemaID = "C";
            _TipoTema.DescripcionTipoTema = "Curso";
            lsTipoTemas.Add(_TipoTema);
            _TipoTema = new ENTTipoTema();
            _TipoTema.TipoTemaID = "D";
            _TipoTema.DescripcionTipoTema = "Desarrollo";
            lsTipoTemas.Add(_TipoTema);

            return lsTipoTemas;
        }
        /// <summary>
        /// Funcion que devuelve los temas por asignatura
        /// </summary>
        /// <returns>List<ENTMateriaTema></returns>
        public List<ENTMateriaTema> mpObtenerMateriaTemas(short materiaID, short planCurricularID)
        {
            ENTMateriaTema rENTMateriaTema;
            List<ENTMateriaTema> lsTemas = new List<ENTMateriaTema>();
            List<ENTGetMateriaTema_Result> _lsTemas = new List<ENTGetMateriaTema_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var vin = new
                {
                    MateriaID = materiaID,
                    PlanCurricularID = planCurricularID,
                    TipoTemaID = "",
                    EmpresaID = appSession.EmpresaID
                };
                // The rows are buffered into a list so the connection can close before the mapping
                // loop below.
                _lsTemas = db.Query<ENTGetMateriaTema_Result>("USP_GetMateriaTema", vin, commandType: CommandType.StoredProcedure).ToList();
            }
            foreach (ENTGetMateriaTema_Result item in _lsTemas)
            {
                rENTMateriaTema = new ENTMateriaTema();
                // Convert.ToInt16 narrows the value, and a value outside -32768..32767 throws
                // OverflowException, which this method does not catch.
                rENTMateriaTema.MateriaID =Convert.ToInt16(item.MateriaID);
                rENTMateriaTema.TemaID = item.TemaID;
                rENTMateriaTema.TipoTemaID = item.TipoTemaID;
                rENTMateriaTema.PlanCurricularID = Convert.ToInt16(item.PlanCurricularID);
                rENTMateriaTema.NombreTema = item.NombreTema;                
                lsTemas.Add(rENTMateriaTema);
            }
            return lsTemas;
        }

        /// <summary>
        /// Funcion que elimina el tema que no tenga una relacion en MateriaTopico o MateriaTopicoCustomizado 
        /// </summary>
        /// <param name="temaID"></param>
        /// <returns></returns>
        public bool mpEliminarTema(int temaID)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // FirstOrDefault takes the first matching row, so a topic referenced by
                    // several rows is handled the same as one referenced by a single row.
                    int tp= con.Query<int>("SELECT TemaID from dbo.MateriaTopico WHERE TemaID = @TemaID", new { TemaID = temaID }).FirstOrDefault();
                    // FirstOrDefault on an int query returns 0 when there is no row, so 0 means
                    // the topic has no reference in that table.
                    int tpc = con.Query<int>("SELECT TemaID from dbo.MateriaTopicoCustomizado WHERE TemaID = @TemaID", new { TemaID = temaID }).FirstOrDefault();
                    // Example: topic 15 with one row only in MateriaTopicoCustomizado gives tp = 0
                    // and tpc = 15, so the row is deactivated and kept; with no references in
                    // either table it is deleted for good.
                    if (tp>0 || tpc > 0)
                        con.Execute("update dbo.MateriaTema set EsActivo = 0, FechaModifica = getdate()  WHERE TemaID = @TemaID", new { TemaID = temaID });
                    else
                        con.Execute("DELETE dbo.MateriaTema WHERE TemaID = @TemaID", new { TemaID = temaID });
                }

                // True is returned even when no MateriaTema row had that TemaID, because neither
                // statement's affected-row count is checked.
                return true;
            }
            catch (Exception mexc)
            {
                // The inner exception's message is preferred when there is one, as it often holds
                // the database error text.
                appSession.ErrorMsg.Add(mexc.InnerException == null ? mexc.Message : mexc.InnerException.Message);
            }
            return false;
        }
        /// <summary>
        /// valida los datos del tema antes de grabar
        /// </summary>
        /// <param name="_MateriaTema"></param>
        /// <returns>bool</returns>
        public bool mlValidarDatos(ENTMateriaTema _MateriaTema)
        {
            // Clearing first means the messages describe only this validation, and any message
            // left by an earlier call is discarded.
            appSession.ErrorMsg.Clear();
            // A null NombreTema throws NullReferenceException here instead of adding a message.
            if (_MateriaTema.NombreTema.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("El nombre del tema no debe estar vacio");
            }
            // Convert.ToString turns null into an empty string, and every '0' is removed, so null,
            // "", "0" and "00" all fail while "C" or "D" pass.
            if (Convert.ToString(_MateriaTema.TipoTemaID).Replace("0", string.Empty) == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe seleccionar un tipo de tema");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Funcion que graba la materia tema
        /// </summary>
        /// <param name="_MateriaTema"></param>
        /// <returns></returns>
        public ENTMateriaTema mpGrabarMateriaTema(ENTMateriaTema _MateriaTema)
        {
            // On failed validation the messages stay in appSession.ErrorMsg and null is returned
            // without touching the database.
            if (mlValidarDatos(_MateriaTema))
            {
                try {
                
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        DynamicParameters param = new DynamicParameters();
                        param.Add("MateriaID", _MateriaTema.MateriaID);
                        param.Add("TipoTemaID", _MateriaTema.TipoTemaID);
                        param.Add("PlanCurricularID", _MateriaTema.PlanCurricularID);
                        // Names are saved in upper case, so any later comparison with the stored
                        // name should use upper case as well.
                        param.Add("NombreTema", _MateriaTema.NombreTema.ToUpper());
                        param.Add("UsuarioRegistra", appSession.UsuarioID);
                        param.Add("SucursalID", appSession.SucursalID);
                        param.Add("EmpresaID", appSession.EmpresaID);
                        // TemaID zero marks a new topic; any other value is taken as an existing
                        // row to update.
                        if (_MateriaTema.TemaID == 0)
                        {
                            // The procedure's single returned value becomes the new TemaID; no row
                            // gives 0, and more than one row throws, which the catch below turns
                            // into null.
                            _MateriaTema.TemaID = db.QuerySingleOrDefault<int>("USP_SetMateriaTemas", param, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            DynamicParameters paramUpd = new DynamicParameters();
                            paramUpd.Add("TemaID", _MateriaTema.TemaID);
                            paramUpd.Add("MateriaID", _MateriaTema.MateriaID);
                            paramUpd.Add("TipoTemaID", _MateriaTema.TipoTemaID);
                            paramUpd.Add("PlanCurricularID", _MateriaTema.PlanCurricularID);
                            paramUpd.Add("NombreTema", _MateriaTema.NombreTema.ToUpper());
                            paramUpd.Add("UsuarioModifica", appSession.UsuarioID);
                            paramUpd.Add("EmpresaID", appSession.EmpresaID);
                            // The update sends UsuarioModifica instead of UsuarioRegistra and does
                            // not send SucursalID.
                            db.Execute("USP_UpdMateriaTemas", paramUpd, commandType: CommandType.StoredProcedure);
                        }


                        db.Close();


                    }
                    // The same object is returned, with TemaID now set when a row was inserted.
                    return _MateriaTema;
                }
                catch
                {
                    // Database errors add nothing to ErrorMsg, and validation has just emptied it,
                    // so a null result with an empty ErrorMsg means the failure came from the
                    // database.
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
