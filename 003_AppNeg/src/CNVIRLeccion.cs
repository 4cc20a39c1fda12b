/*
 * Reads and writes lessons and their LeccionDesarrollo records through stored procedures called
 * with Dapper. Each database method opens its own SqlConnection, using the connection string that
 * CNConexiones.mpConnetionDinamycDap returns for the session's EmpresaID. The AppSession given to
 * the constructor supplies the company, user and user type, and collects error text in ErrorMsg.
 * The single AppResult created in the constructor is reused by every method that fills it, so
 * status, messages and IDs carry over between calls on the same instance. Save methods validate
 * first and then insert when the ID is 0 or update otherwise, while the two delete methods run the
 * record delete, the resource lookup and the resource-row delete in one transaction and return the
 * stored file names.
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
    public class CNVIRLeccion
    {
        #region AppSession
        /// <summary>
        /// Every database method reads EmpresaID from this session to choose the connection string,
        /// and the error paths append text to its ErrorMsg; TipoUsuario and UsuarioID are also read
        /// from it.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// Sesion de App Activa
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion

        #region AppResult
        /// <summary>
        /// Assigned only in the constructor within this class, so Msg entries, StatusCode, IDResult
        /// and the ID string fields persist from one call to the next unless a method overwrites or
        /// clears them.
        /// </summary>
        private AppResult _appResult;
        /// <summary>
        /// Resultado de la Ejecucion
        /// </summary>
        public AppResult appResult
        {
            get { return _appResult; }
            set { _appResult = value; }
        }
        #endregion

        /// <summary>
        /// The session is stored as given; a null session would only fail later, when a method
        /// reads EmpresaID.
        /// </summary>
        public CNVIRLeccion(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }



        /// <summary>
        /// Sends every filter plus the session's EmpresaID to the lesson query and returns all rows
        /// it yields; exceptions are not caught here and reach the caller.
        /// </summary>
        public List<ENTGetLeccion_Result> mpObtenerLeccionesAll(int leccionID, Int16 periodoID, Byte semestreID, Int16 carreraID, Int16 materiaID, Byte turnoID, string seccionID)
        {
            List<ENTGetLeccion_Result> lista = new List<ENTGetLeccion_Result>();
            // There is no Open call: Dapper opens a closed connection for the query and closes it
            // again, and the using block disposes it either way.
            using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new
                {
                    LeccionID = leccionID,
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    MateriaID = materiaID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    EmpresaID = appSession.EmpresaID,
                };

                lista = dbcs.Query<ENTGetLeccion_Result>("Usp_ObtenerLecciones_SXA_LMS_SICOA", param, commandType: CommandType.StoredProcedure).ToList();
            }

            return lista;
        }

        public List<ENTGetLeccion_Result> ObtenerLeccionasParaImportar( short materiaID)
        {
            using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Opened explicitly, so Dapper leaves it open for the query and the using block
                // closes it on return.
                dbcs.Open();

                // Only the session's EmpresaID and the materia ID are sent to this procedure.
                return dbcs.Query<ENTGetLeccion_Result>("Usp_ObtenerLeccionesParaImportar_SXA_LMS_SICOA", new { EmpresaID = appSession.EmpresaID, MateriaID = materiaID }, commandType: CommandType.StoredProcedure).ToList();

            }
        }

        /// <summary>
        /// Gives the same result as mpObtenerLeccionesAll, with no extra filtering.
        /// </summary>
        public List<ENTGetLeccion_Result> mpObtenerLecciones(int leccionID, Int16 periodoID, Byte semestreID, Int16 carreraID, Int16 materiaID, Byte turnoID, string seccionID)
        {
            return mpObtenerLeccionesAll(leccionID, periodoID, semestreID, carreraID, materiaID, turnoID, seccionID);
        }

        public List<ENTGetLeccion_Result> mpObtenerLeccionesFavoritas(int leccionID, Int16 periodoID, Byte semestreID, Int16 carreraID, Int16 materiaID, Byte turnoID, string seccionID)
        {
            // The filtering happens in memory, so the full query runs with the same arguments and
            // only rows whose EsFavorito equals true are kept.
            return mpObtenerLeccionesAll(leccionID, periodoID, semestreID, carreraID, materiaID, turnoID, seccionID).Where(x => x.EsFavorito == true).ToList();
        }

        public List<ENTGetLeccionDesarrollo_Result> mpObtenerDesarrollosLeccion(int leccionID)
        {
            List<ENTGetLeccionDesarrollo_Result> lista = new List<ENTGetLeccionDesarrollo_Result>();
            using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // LeccionDesarrolloID is sent as 0 along with the lesson ID; the rows go into a
                // list so the loop below can change items and RemoveAll can drop some.
                lista.AddRange(dbcs.Query<ENTGetLeccionDesarrollo_Result>("Usp_GetLeccionDesarrollo_SXA_LMS_SICOA", new { LeccionDesarrolloID = 0, LeccionID = leccionID }, commandType: CommandType.StoredProcedure).ToList());
            }

            foreach (ENTGetLeccionDesarrollo_Result item in lista)
            {
                // Null extensions become empty strings so callers can concatenate or compare
                // without null checks; for example, a row with ExtensionArchivo null comes back
                // with "".
                if (string.IsNullOrEmpty(item.ExtensionArchivo))
                {
                    item.ExtensionArchivo = string.Empty;
                }
            }

            // Only for session user type "P" are rows whose EsPublico is false removed; any other
            // user type gets every development returned by the procedure.
            if (appSession.TipoUsuario == "P")
            {
                lista.RemoveAll(x => x.EsPublico == false);
            }

            return lista;
        }

        public List<ENTGetLeccion_Result> mpDapperGetLeccion(string empresaID, Int16 periodoID, Int16 carreraID, Int16 semestreID, Int16 materiaID, Int16 turnoID, Int16 seccionID, int leccionID)
        {
            using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dbcs.Open();

                // The connection is chosen by the session's EmpresaID, while the EmpresaID sent to
                // the procedure comes from the empresaID argument, together with CarreraID and
                // MateriaID.
                return dbcs.Query<ENTGetLeccion_Result>("Usp_GetLeccion_SXA_LMS_SICOA", new { EmpresaID = empresaID, CarreraID = carreraID, MateriaID = materiaID }, commandType: CommandType.StoredProcedure).ToList();

            }
        }

        /// <summary>
        /// Deletes one lesson and its resource rows as a single unit and reports the outcome, plus
        /// the first resource's file name, through the shared appResult.
        /// </summary>
        public AppResult mpEliminarLeccion(int leccionID)
        {
            // IDs of zero or below skip the database entirely and fall through to the error at the
            // end.
            if (leccionID > 0)
            {
                using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection must be open before BeginTransaction; every command below
                    // passes the transaction, so all of them commit or roll back together.
                    dbcs.Open();

                    using (IDbTransaction transaction = dbcs.BeginTransaction())
                    {
                        try
                        {
                            dbcs.Execute("Usp_DeleteLecciones_SXA_LMS_SICOA", new { LeccionID = leccionID }, commandType: CommandType.StoredProcedure, transaction: transaction);

                            // The resource lookup uses the table name LMS_Lecciones with this
                            // lesson ID, the same pair that is later passed to the resource
                            // delete.
                            ENTEliminarRecursoTablaCampo recursoTablaCampo = new ENTEliminarRecursoTablaCampo() { TablaID = "LMS_Lecciones", TablaRegistroID = leccionID, EmpresaID = appSession.EmpresaID };

                            List<ENTGetRecursoTablaCampo_Result> listaRecursos = dbcs.Query<ENTGetRecursoTablaCampo_Result>("Usp_GetRecursoTablaCampo_SXA_LMS_SICOA", recursoTablaCampo, commandType: CommandType.StoredProcedure, transaction: transaction).ToList();

                            // Only the first resource's stored name and extension are reported.
                            // If the lesson has several resources, the rest are not named.
                            if (listaRecursos.Count > 0)
                            {
                                //Recurso se elimina en la App
                                appResult.IDStringResult = listaRecursos[0].NombreArchivo + "." + listaRecursos[0].ExtensionArchivo;

                                // The resource rows are deleted only after the file name has been
                                // captured, and this call is skipped when the lookup returns
                                // nothing.
                                dbcs.Execute("Usp_EliminarRecursoTablaCampo_SXA_LMS_SICOA", new { EmpresaID = appSession.EmpresaID, TablaID = "LMS_Lecciones", TablaRegistroID = leccionID }, commandType: CommandType.StoredProcedure, transaction: transaction);
                            }

                            // The commit runs only after every command has succeeded; any
                            // exception before this point goes to the catch block, which rolls
                            // everything back.
                            transaction.Commit();

                            appResult.StatusCode = AppResult.enStatusCode.Success;
                            return appResult;
                        }
                        catch (Exception ex)
                        {
                            // The inner exception's message is used when there is one, and the
                            // same text goes to both the session's ErrorMsg and appResult.Msg.
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            appResult.StatusCode = AppResult.enStatusCode.Error;
                            appResult.Msg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);

                            // The rollback undoes the lesson delete and any resource delete made
                            // before the failure.
                            transaction.Rollback();

                            return appResult;
                        }
                    }
                }
            }

            // Only the session's ErrorMsg receives this text; appResult.Msg is left as it was.
            appSession.ErrorMsg.Add("El id de la Lección no es correcto.");
            appResult.StatusCode = AppResult.enStatusCode.Error;
            return appResult;
        }

        /// <summary>
        /// Sets the lesson's state to estadoID; any exception is swallowed and reported only as
        /// false, and nothing is written to appSession or appResult.
        /// </summary>
        public bool mpHabilitarInhabilitarLeccion(int leccionID, string estadoID)
        {
            try
            {
                using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    dbcs.Execute("Usp_ActualizarEstadoLeccion_SXA_LMS_SICOA", new { EstadoID = estadoID, LeccionID = leccionID }, commandType: CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception ex)
            {
                string error = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                return false;
            }
        }

        /// <summary>
        /// unoCeroEnNro is passed unchanged as the EsFavorito parameter; errors are handled the
        /// same way as in mpHabilitarInhabilitarLeccion, as a plain false.
        /// </summary>
        public bool mpAgregarLeccionAFavoritos(int leccionID, string unoCeroEnNro)
        {
           

            try
            {
                using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    dbcs.Execute("Usp_ActualizarFavoritoLeccion_SXA_LMS_SICOA", new { EsFavorito = unoCeroEnNro, LeccionID = leccionID }, commandType: CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception ex)
            {
                string error = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets the OrdenID of this one lesson only; this method does not renumber any other
        /// lesson. Failures return false.
        /// </summary>
        public bool mpActualizarOrdenLeccion(int leccionID, Int16 ordenID)
        {
            try
            {
                using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new
                    {
                        LeccionID = leccionID,
                        OrdenID = ordenID,
                        EmpresaID = appSession.EmpresaID,
                    };

                    dbcs.Execute("Usp_ActualizarOrdenLeccion_SXA_LMS_SICOA", param, commandType: CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception ex)
            {
                string error = (ex.InnerException != null) ? ex.InnerException.Message : ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Clearing Msg first drops any messages left from an earlier call on this instance. Only
        /// the title is checked: null or "" fails, while a title made only of spaces passes.
        /// </summary>
        public bool mlValidarDatos(ENTLeccion leccion)
        {
            appResult.Msg.Clear();

            if (string.IsNullOrEmpty(leccion.TituloLeccion))
            {
                appResult.Msg.Add("Titulo de la Lección es requerido.");
            }
            if (appResult.Msg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates, then inserts or updates the lesson, and returns the shared appResult with the
        /// lesson ID on success.
        /// </summary>
        public AppResult mpGrabarLeccion(ENTLeccion leccion)
        {
            if (mlValidarDatos(leccion))
            {
                try
                {
                    using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // LeccionID 0 marks a new lesson; any other value updates the existing
                        // row.
                        if (leccion.LeccionID == 0)
                        {
                            var dyn = new
                            {
                                PensunID = leccion.PensunID,
                                PlanEstudiosID = leccion.PlanEstudiosID,
                                PeriodoID = leccion.PeriodoID,
                                CarreraID = leccion.CarreraID,
                                SemestreID = leccion.SemestreID,
                                MateriaID = leccion.MateriaID,
                                TurnoID = leccion.TurnoID,
                                SeccionID = leccion.SeccionID,
                                DocenteID = leccion.DocenteID,
                                OrdenID = leccion.OrdenID,
                                TituloLeccion = leccion.TituloLeccion,
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            };
                            // SingleOrDefault yields 0 if the procedure returns no row and throws
                            // if it returns more than one, which the catch turns into an error
                            // result; the ID is written back into the caller's leccion object.
                            leccion.LeccionID = dbcs.Query<Int32>("Usp_InsertLeccion_SXA_LMS_SICOA", param: dyn, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            // An update sends only the ID, order, title, user and company, so the
                            // other fields of leccion cannot be changed through this path.
                            var dyn = new
                            {
                                LeccionID = leccion.LeccionID,                                
                                OrdenID = leccion.OrdenID,
                                TituloLeccion = leccion.TituloLeccion,
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            };

                            dbcs.Execute("Usp_UpdateLeccion_SXA_LMS_SICOA", param: dyn, commandType: CommandType.StoredProcedure);
                        }
                    }

                    // For an insert this is the new ID (for example 57 if the procedure returned
                    // 57); for an update it is the ID that was passed in.
                    appResult.IDResult = leccion.LeccionID;
                    appResult.StatusCode = AppResult.enStatusCode.Success;

                    return appResult;
                }
                catch (Exception ex)
                {
                    string errorMsg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(errorMsg);
                    appResult.Msg.Add(errorMsg);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;
                }
            }
            else
            {
                // When validation fails, the reasons are already in appResult.Msg from
                // mlValidarDatos.
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }

        }

        /// <summary>
        /// Unlike mpGrabarLeccion there is no insert branch: the full set of lesson fields,
        /// including LeccionID, always goes to the UpdateLeccionToDocente procedure, and IDResult
        /// is not set.
        /// </summary>
        public AppResult mpGrabarLeccionImportada(ENTLeccion leccion)
        {
            if (mlValidarDatos(leccion))
            {
                try
                {
                    using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                            var dyn = new
                            {
                                LeccionID = leccion.LeccionID,
                                PensunID = leccion.PensunID,
                                PlanEstudiosID = leccion.PlanEstudiosID,
                                PeriodoID= leccion.PeriodoID,
                                CarreraID = leccion.CarreraID,
                                SemestreID = leccion.SemestreID,
                                MateriaID = leccion.MateriaID,
                                TurnoID = leccion.TurnoID,
                                SeccionID = leccion.SeccionID,
                                DocenteID = leccion.DocenteID,
                                OrdenID = leccion.OrdenID,
                                TituloLeccion = leccion.TituloLeccion,
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            };

                            dbcs.Execute("Usp_UpdateLeccionToDocente_SXA_LMS_SICOA", param: dyn, commandType: CommandType.StoredProcedure);
                    }

                    appResult.StatusCode = AppResult.enStatusCode.Success;

                    return appResult;
                }
                catch (Exception ex)
                {
                    string errorMsg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(errorMsg);
                    appResult.Msg.Add(errorMsg);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;
                }
            }
            else
            {
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }

        }

        /// <summary>
        /// Unlike mpEliminarLeccion, the ID is not checked here, so any value goes to the delete
        /// procedure inside the transaction.
        /// </summary>
        public AppResult mlEliminarDesarrollo(int leccionDesarrolloID)
        {
            using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dbcs.Open();

                using (IDbTransaction transaction = dbcs.BeginTransaction())
                {
                    try
                    {
                        dbcs.Execute("Usp_DeleteLeccionesDesarrollo_SXA_LMS_SICOA", new { LeccionDesarrolloID = leccionDesarrolloID }, commandType: CommandType.StoredProcedure, transaction: transaction);

                        ENTEliminarRecursoTablaCampo recursoTablaCampo = new ENTEliminarRecursoTablaCampo() { TablaID = "LMS_LeccionDesarrollo", TablaRegistroID = leccionDesarrolloID, EmpresaID = appSession.EmpresaID };

                        List<ENTGetRecursoTablaCampo_Result> listaRecursos = dbcs.Query<ENTGetRecursoTablaCampo_Result>("Usp_GetRecursoTablaCampo_SXA_LMS_SICOA", recursoTablaCampo, commandType: CommandType.StoredProcedure, transaction: transaction).ToList();

                        // A new list is created on each call, so names from a previous delete on
                        // this instance are not carried over; it stays empty when no resources are
                        // found.
                        appResult.IDStringListResult = new List<string>();
                        foreach (ENTGetRecursoTablaCampo_Result recurso in listaRecursos)
                        {
                            // Uses the stored file name, as the lesson delete does.
                            // For example, NombreArchivo "abc" with
                            // ExtensionArchivo "pdf" gives "abc.pdf".
                            string archivo_path = recurso.NombreArchivo + "." + recurso.ExtensionArchivo;

                            //Recurso se elimina en la App
                            appResult.IDStringListResult.Add(archivo_path);
                        }

                        // The resource-row delete runs only when the lookup found something, and
                        // it uses the same LMS_LeccionDesarrollo table name and ID as the lookup.
                        if (listaRecursos.Count > 0)
                        {
                            dbcs.Execute("Usp_EliminarRecursoTablaCampo_SXA_LMS_SICOA", new { EmpresaID = appSession.EmpresaID, TablaID = "LMS_LeccionDesarrollo", TablaRegistroID = leccionDesarrolloID }, commandType: CommandType.StoredProcedure, transaction: transaction);
                        }

                        transaction.Commit();

                        appResult.StatusCode = AppResult.enStatusCode.Success;
                        return appResult;
                    }
                    catch (Exception ex)
                    {
                        // Either branch records the inner exception's message when there is one
                        // and the outer message otherwise.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }

                        string strError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                        appResult.Msg.Add(strError);
                        appResult.StatusCode = AppResult.enStatusCode.Error;

                        // The rollback undoes the development delete and any resource-row delete
                        // made before the failure.
                        transaction.Rollback();
                        return appResult;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as mlValidarDatos: it clears appResult.Msg, then fails only on
        /// a null or empty TituloDesarrollo.
        /// </summary>
        public bool mlValidarDatosLeccionDesarrollo(ENTLeccionDesarrollo leccionDesarrollo)
        {
            appResult.Msg.Clear();

            if (string.IsNullOrEmpty(leccionDesarrollo.TituloDesarrollo))
            {
                appResult.Msg.Add("Título del Desarrollo es requerido.");
            }
            if (appResult.Msg.Count > 0)
            {
                return false;
            }
            return true;
        }

        public AppResult mpGrabarLeccionDesarrollo(ENTLeccionDesarrollo leccionDesarrollo)
        {
            if (mlValidarDatosLeccionDesarrollo(leccionDesarrollo))
            {
                try
                {
                    // Stays 0 if the insert procedure returns no row, and that 0 is then reported
                    // as IDResult with a Success status.
                    int leccionDesarrolloIDNuevo = 0;
                    using (IDbConnection dbcs = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (leccionDesarrollo.LeccionDesarrolloID == 0)
                        {
                            // The insert passes the title as given, while the update below trims
                            // it; for example, "  Intro " is passed untrimmed on insert but as
                            // "Intro" on update.
                            var result = dbcs.Query<int>("Usp_InsertLeccionDesarrollo_SXA_LMS_SICOA", new 
                            { TituloDesarrollo = leccionDesarrollo.TituloDesarrollo,
                              LeccionID = leccionDesarrollo.LeccionID
                            }, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            leccionDesarrolloIDNuevo = result;
                        }
                        else
                        {
                           // Trim cannot meet a null title here, because validation has already
                           // rejected null and empty titles.
                           dbcs.Execute("Usp_UpdateLeccionDesarrollo_SXA_LMS_SICOA", new 
                           { TituloDesarrollo = leccionDesarrollo.TituloDesarrollo.Trim(),
                             LeccionDesarrolloID = leccionDesarrollo.LeccionDesarrolloID
                           }, commandType: CommandType.StoredProcedure);
                            leccionDesarrolloIDNuevo = leccionDesarrollo.LeccionDesarrolloID;
                        }
                    }

                    // Unlike mpGrabarLeccion, the new ID is returned only through
                    // appResult.IDResult and is not written back into leccionDesarrollo.
                    appResult.IDResult = leccionDesarrolloIDNuevo;
                    appResult.StatusCode = AppResult.enStatusCode.Success;

                    return appResult;
                }
                catch (Exception ex)
                {
                    string errorMsg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(errorMsg);
                    appResult.Msg.Add(errorMsg);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;
                }
            }
            else
            {
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }

        }
    }
}
