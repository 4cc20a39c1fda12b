/*
 * Reads, deletes and bulk-inserts file resource records through stored procedures called with
 * Dapper. Each method opens its own SqlConnection, built from the session's EmpresaID, and
 * disposes it before returning. The read methods filter either by the academic load keys of a
 * course or by a table name plus a row ID, and one of them copies rows into the wider result type
 * with a storage URL added. Two checks decide whether a file may be deleted, based on a
 * procedure's revisions or on a payment declaration's state. The delete methods pair resources
 * with payment declarations inside one transaction and report failures by adding text to
 * appSession.ErrorMsg and returning false.
 */
using PeldeZa;
using Dapper;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNVIRRecurso
    {
        /// <summary>
        /// Supplies both EmpresaID, which selects the connection and is sent to every procedure,
        /// and the ErrorMsg list that all delete methods append to.
        /// </summary>
        public AppSession appSession { get; set; }
        /// <summary>
        /// Created once per instance and never reset, so messages added by a failed mpGrabarRecurso
        /// stay in Msg and make mlValidarDatos reject every later call on the same instance.
        /// </summary>
        public AppResult appResult { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public CNVIRRecurso(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }

        /// <summary>
        /// Returns the resources attached to one record of the given table, narrowed to the
        /// course's period, career, semester, subject, shift and section.
        /// </summary>
        public List<ENTGetRecurso_Result> mpObtenerRecursos(PlanBasicoAux datosCurso, string tipoTablaID, int idTabla )
        {
            // An idTabla of 0 returns an empty list without touching the database.
            if (idTabla == 0)
            {
                return new List<ENTGetRecurso_Result>();
            }
            List<ENTGetRecurso_Result> entRecurso = new List<ENTGetRecurso_Result>();

            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    p_PeriodoID = datosCurso.PeriodoID,
                    p_CarreraID = datosCurso.CarreraID,
                    p_SemestreID = datosCurso.SemestreID,
                    p_MateriaID = datosCurso.MateriaID,
                    p_TurnoID = datosCurso.TurnoID,
                    p_SeccionID = datosCurso.SeccionID,
                    p_Tabla = tipoTablaID,
                    p_CampoID = idTabla,
                    p_EmpresaID = appSession.EmpresaID,
                };
                // The positional arguments are no transaction, buffered results, default timeout
                // and the stored procedure command type; buffering loads every row before the
                // connection is disposed.
                entRecurso = cn.Query<ENTGetRecurso_Result>("uspGetRecursoCargaAcademica", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            return entRecurso;
        }

        /// <summary>
        /// Loads resources by table and row ID and maps them into ENTGetRecurso_Result, so callers
        /// get the same shape as the course-filtered query.
        /// </summary>
        public List<ENTGetRecurso_Result> mpObtenerRecursosTablaCampo(string tabla, int campoID )
        {
            // Either guard returns an empty list with no query: a null or empty table name, or a
            // campoID of 0.
            if (string.IsNullOrEmpty(tabla))
            {
                return new List<ENTGetRecurso_Result>();
            }
            if (campoID == 0)
            {
                return new List<ENTGetRecurso_Result>();
            }
            ENTGetRecurso_Result dr;
            List<ENTGetRecursoTablaCampo_Result> lista = new List<ENTGetRecursoTablaCampo_Result>();

            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    p_Tabla = tabla,
                    p_CampoID = campoID,
                    p_EmpresaID = appSession.EmpresaID,
                };
                lista = cn.Query<ENTGetRecursoTablaCampo_Result>("uspGetRecursoTablaCampo", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            var dt = new List<ENTGetRecurso_Result>();
            foreach (ENTGetRecursoTablaCampo_Result item in lista )
            {
                // Each row gets a new object; reusing dr across iterations would make every list
                // entry point to the same instance.
                dr = new ENTGetRecurso_Result();
                dr.RecursoID = item.RecursoID;
                dr.PeriodoID = item.PeriodoID;
                dr.CarreraID = item.CarreraID;
                dr.SemestreID = item.SemestreID;
                dr.MateriaID = item.MateriaID;
                dr.TurnoID = item.TurnoID;
                dr.SeccionID = item.SeccionID;
                dr.Tabla = item.Tabla;
                dr.CampoID = item.CampoID;
                dr.TipoPersonaID = item.TipoPersonaID;
                dr.PersonaID = item.PersonaID;
                dr.NombreArchivo = item.NombreArchivo;
                dr.NombreArchivoOriginal = item.NombreArchivoOriginal;
                dr.ExtensionArchivo = item.ExtensionArchivo;
                dr.PesoArchivo = item.PesoArchivo;
                dr.FechaAlta = item.FechaAlta;
                dr.FechaBaja = item.FechaBaja;
                dr.FechaUltMod = item.FechaUltMod;
                dr.UsuarioAltaID = item.UsuarioAltaID;
                // The full path is the session's UrlStorage prefix joined directly to the record's
                // NombreArchivoAzureConExtension, with no separator added here.
                dr.RutaYNombreArchivoConExtesionAzure = appSession.UrlStorage + dr.NombreArchivoAzureConExtension;
                dt.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Same procedure as mpObtenerRecursosTablaCampo but returns the raw rows and has no guard,
        /// so an empty table name or a campoID of 0 still reaches the database.
        /// </summary>
        public List<ENTGetRecursoTablaCampo_Result> mpObtenerRecursos(string tabla, int campoID)
        {
            List<ENTGetRecursoTablaCampo_Result> resultado = new List<ENTGetRecursoTablaCampo_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    p_Tabla = tabla,
                    p_CampoID = campoID,
                    p_EmpresaID = appSession.EmpresaID,
                };
                resultado = cn.Query<ENTGetRecursoTablaCampo_Result>("uspGetRecursoTablaCampo", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            return resultado;
        }

        /// <summary>
        /// Returns the resources linked to a payment declaration, further filtered by procedure and
        /// payment plan IDs.
        /// </summary>
        public List<ENTGetRecursoDeclaracionPago_Result> mpObtenerRecursosDeclaracionPago(string tabla, int campoID, int tramiteID, int planPagoID)
        {
            List<ENTGetRecursoDeclaracionPago_Result> resultado = new List<ENTGetRecursoDeclaracionPago_Result>();
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    p_Tabla = tabla,
                    p_CampoID = campoID,
                    p_TramiteID = tramiteID,
                    p_PlanPagoID = planPagoID,
                    p_EmpresaID = appSession.EmpresaID,
                };
                resultado = cn.Query<ENTGetRecursoDeclaracionPago_Result>("uspGetRecursoDeclaracionPago", parameters, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            return resultado;
        }

        /// <summary>
        /// Allows deleting a procedure's file only while the procedure has at most two revisions
        /// and the last one in the returned order is pending.
        /// </summary>
        public bool mpValidarEliminacionArchivoEnTramite(int tramiteID)
        {
            CNTramite CNTramite = new CNTramite(appSession);
            List <ENTGetTramiteRevision_Result> revision = CNTramite.mpObtenerRevisionesTramite(tramiteID);
            // For example, two revisions with the second pending return true; three revisions
            // return false whatever their states.
            if (revision.Count <= 2)
            {
                if (revision[revision.Count - 1].EstadoTramiteID == Constantes.TRAMITE_ESTADO_PENDIENTE)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Allows deleting a declaration's file only when the declaration is pending; passing zeros
        /// for the other three arguments leaves the lookup keyed by declaracionPagoID.
        /// </summary>
        public bool mpValidarEliminacionArchivoEnDeclaracionPago(int declaracionPagoID)
        {
            CNDeclaracionPago CNDeclaracionPago = new CNDeclaracionPago(appSession);
            List<ENTGetDeclaracionPago_Result> dp = CNDeclaracionPago.mlObtenerDeclaracionPago(declaracionPagoID, 0, 0, 0);
            // Only the first returned row is checked; no rows means the declaration was not found
            // and deletion is refused.
            if (dp.Count > 0)
            {
                //solo se puede eliminarse si estan en estado pendiente
                if (dp[0].EstadoIDDeclaracion == Constantes.DECLARACIONPAGO_ESTADO_PENDIENTE )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes a payment declaration and then one resource as a single unit; if either
        /// procedure fails, neither delete is kept.
        /// </summary>
        public bool mpEliminarArchivoYDeclaracionPago (int declaracionPagoID, int recursoID )
        {
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection must be open before BeginTransaction, and both Execute calls
                    // pass the transaction so they join it.
                    cn.Open();
                    using (var Transaccion = cn.BeginTransaction())
                    {
                        try
                        {
                            var param1 = new
                            {
                                p_DeclaracionPagoId = declaracionPagoID
                            };
                            cn.Execute("uspDeleteDeclaracionPago", param1, Transaccion);

                            var param2 = new
                            {
                                p_RecursoID = recursoID
                            };
                            cn.Execute("uspDeleteRecurso", param2, Transaccion);

                            Transaccion.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Both branches record the inner exception's message when there is one
                            // and the exception's own message otherwise.
                            if (ex.InnerException != null)
                            {
                                appSession.ErrorMsg.Add (ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(ex.Message);
                            }
                            // Rollback runs before returning false, so a declaration deleted by
                            // the first call is restored when the second call fails.
                            Transaccion.Rollback();
                            return false;
                        }
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                string txtMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(txtMensajeError);
                return false;
            }
        }

        /// <summary>
        /// Deletes one resource by ID with no transaction and no state check; callers are expected
        /// to run the validation methods first.
        /// </summary>
        public bool mpEliminarArchivo( int recursoID)
        {
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new
                    {
                        p_RecursoID = recursoID
                    };
                    cn.Execute("uspDeleteRecurso", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                string txtMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add (txtMensajeError);
                return false;
            }
        }

        /// <summary>
        /// Deletes a declaration's payment plan rows, the resources linked to it, and finally the
        /// declaration itself, all in one transaction.
        /// </summary>
        public bool mpEliminarDeclaracionPagoYRecurso ( int declaracionPagoID)
        {
            // An ID of 0 returns false at once, without opening a connection or adding an error
            // message.
            if (declaracionPagoID == 0)
            {
                return false;
            }
            // Unlike mpEliminarArchivoYDeclaracionPago, there is no outer try here, so a failure
            // to open the connection propagates to the caller instead of returning false.
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();

                using (var Transaccion = cn.BeginTransaction())
                {
                    try
                    {
                        //elimina el plan de pagos, 
                        var param3 = new
                        {
                            p_DeclaracionPagoId = declaracionPagoID
                        };
                        cn.Execute("uspDeleteDeclaracionPagoPlanPago", param3, Transaccion);

                        //se elimina el campo declaracion en la tabla Recurso
                        var param1 = new
                        {
                            p_DeclaracionPagoId = declaracionPagoID
                        };
                        cn.Execute("uspDeleteRecursoAsociadoTablaCampo", param1, Transaccion);

                        var param2 = new
                        {
                            p_DeclaracionPagoID = declaracionPagoID
                        };
                        cn.Execute("uspDeleteDeclaracionPago", param2, Transaccion);

                        // Commit happens only after all three deletes succeed; an exception in any
                        // of them rolls back the earlier ones.
                        Transaccion.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        string txtMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                        appSession.ErrorMsg.Add (txtMensajeError);
                        Transaccion.Rollback();
                        return false;
                    }
                }

            }
        }

        /// <summary>
        /// Same two deletes in the same order as mpEliminarArchivoYDeclaracionPago, but a
        /// connection failure throws to the caller instead of being logged.
        /// </summary>
        public bool mpEliminarRecursoYDeclaracionPago (int recursoID, int declaracionPagoID)
        //Esta funcion se usa cuando el recurso se carga manual del docente. La tabla declaracionPago ya existe.
        {
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();

                using (var Transaccion = cn.BeginTransaction())
                {
                    try
                    {
                        var param1 = new
                        {
                            p_DeclaracionPagoId = declaracionPagoID
                        };
                        cn.Execute("uspDeleteDeclaracionPago", param1, Transaccion);

                        var param2 = new
                        {
                            p_RecursoID = recursoID
                        };
                        cn.Execute("uspDeleteRecurso", param2, Transaccion);

                        Transaccion.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        string txtMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                        appSession.ErrorMsg.Add(txtMensajeError);
                        Transaccion.Rollback();
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Succeeds only while appResult holds no messages; the list passed in is not inspected.
        /// </summary>
        public bool mlValidarDatos(List<ENTGetRecurso_Result> recurso)
        {
            if (appResult.Msg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null stays null.
        /// </summary>
        private static string mlEscaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace(Constantes.Caracter_COMILLASIMPLE, Constantes.Caracter_COMILLASIMPLE + Constantes.Caracter_COMILLASIMPLE);
        }

        /// <summary>
        /// Builds one INSERT statement for every resource in the list and runs it through
        /// uspExecuteInsertInTable, returning the shared appResult with StatusCode OK or Error.
        /// </summary>
        public AppResult mpGrabarRecurso(List<ENTGetRecurso_Result> listaRecursos)
        {
            SqlBuilder CNSQL = new SqlBuilder();
            CNFunciones CNFunciones = new CNFunciones(appSession);

            if (mlValidarDatos(listaRecursos))
            {
                try
                {

                    // Column names in insert order; each row built below must list its values in
                    // exactly this order and count of 16.
                    List<string> values = new List<string>();
                    values.Add("@PeriodoID");
                    values.Add("@CarreraID");
                    values.Add("@SemestreID");
                    values.Add("@MateriaID");
                    values.Add("@TurnoID");
                    values.Add("@SeccionID");
                    values.Add("@Tabla");
                    values.Add("@CampoID");
                    values.Add("@TipoPersonaID");
                    values.Add("@PersonaID");
                    values.Add("@NombreArchivo");
                    values.Add("@NombreArchivoOriginal");
                    values.Add("@ExtensionArchivo");
                    values.Add("@PesoArchivo");
                    values.Add("@FechaAlta");
                    values.Add("@EmpresaID");

                    List<string[]> dr;
                    dr = new List<string[]>();
                    foreach (ENTGetRecurso_Result item in listaRecursos)
                    {

                        // Single quotes are removed from both file names rather than escaped, e.g.
                        // O'Brien.pdf is stored as OBrien.pdf, which is why the two file-name
                        // values below skip mlEscaparTexto.
                        item.NombreArchivo = item.NombreArchivo.Replace(Constantes.Caracter_COMILLASIMPLE, string.Empty);
                        item.NombreArchivoOriginal = item.NombreArchivoOriginal.Replace(Constantes.Caracter_COMILLASIMPLE, string.Empty);

                        List<string> columnas = new List<string>();
                        // Numeric values are written unquoted from ToString, while text values are
                        // wrapped in single quotes after escaping.
                        columnas.Add(item.PeriodoID.ToString());
                        columnas.Add(item.CarreraID.ToString());
                        columnas.Add(item.SemestreID.ToString());
                        columnas.Add(item.MateriaID.ToString());
                        columnas.Add(item.TurnoID.ToString());
                        // A null SeccionID is written as an empty quoted string.
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + (item.SeccionID == null ? string.Empty : mlEscaparTexto(item.SeccionID.ToString())) + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + mlEscaparTexto(item.Tabla) + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(item.CampoID.ToString());
                        // TipoPersonaID and ExtensionArchivo are trimmed before escaping, so a
                        // null value in either throws, and the catch below turns that into an
                        // Error result.
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + mlEscaparTexto(item.TipoPersonaID.Trim()) + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(item.PersonaID.ToString());
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + item.NombreArchivo.Trim() + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + item.NombreArchivoOriginal.Trim() + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + mlEscaparTexto(item.ExtensionArchivo.Trim()) + Constantes.Caracter_COMILLASIMPLE);
                        columnas.Add(item.PesoArchivo.ToString());
                        // FechaAlta is the text from CNFunciones.mpGetDateTimeString, not the
                        // item's own FechaAlta, so every row in one call gets the same generated
                        // value.
                        columnas.Add(CNFunciones.mpGetDateTimeString());
                        columnas.Add(Constantes.Caracter_COMILLASIMPLE + mlEscaparTexto(appSession.EmpresaID) + Constantes.Caracter_COMILLASIMPLE);

                        string[] items = columnas.ToArray();
                        dr.Add(items);
                    }
                    // All rows go into a single statement, so the procedure inserts either the
                    // whole batch or nothing.
                    string strSQL = CNSQL.mpArmarCadenaInsertSQL(Constantes.TABLA_RECURSO, values, dr);
                    using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var param = new
                        {
                            p_cadenaInsert = strSQL,
                        };
                        // The SQL text is sent as the parameter p_cadenaInsert; no transaction is
                        // given.
                        cn.Execute("uspExecuteInsertInTable", param, null, null, System.Data.CommandType.StoredProcedure);
                    }
                    appResult.StatusCode = AppResult.enStatusCode.OK;
                    return appResult;
                }
                catch (Exception ex)
                {
                    // The error text goes to both the session's ErrorMsg and appResult.Msg; the
                    // latter makes later calls on this instance fail validation.
                    string txtMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add (txtMensajeError);
                    appResult.Msg.Add(txtMensajeError);
                    appResult.StatusCode = AppResult.enStatusCode.Error;
                    return appResult;
                }
            }
            else
            {
                // Validation failed because appResult already holds messages, so no row is written
                // and those messages are returned unchanged.
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

    }

}
