/*
 * Manages online class meetings for the current tenant: it lists meetings, stores meeting and
 * recording URLs on schedule rows, marks meetings finished, and opens the attendance register for
 * a session. Each method opens its own SqlConnection, built from appSession.EmpresaID, and runs
 * Dapper queries or stored procedures through it. All methods share one AppSession, which supplies
 * the tenant, the user ID and an error list, and one AppResult, which collects messages and a
 * status code. Because AppResult is created once per instance and returned by reference, messages
 * from earlier calls stay in it unless a method clears them first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using CPE;
using Newtonsoft.Json;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// Methods that return bool report failure through appResult.Msg. Methods that return AppResult
    /// hand back the same shared instance every time, so callers see the latest StatusCode
    /// alongside any messages still held from earlier calls.
    /// </summary>
    public class CNVIRReunion
    {
        /// <summary>
        /// Supplies EmpresaID, which chooses the connection string and is passed to procedures,
        /// UsuarioID for audit columns, SucursalID, and the ErrorMsg list that several methods add
        /// to.
        /// </summary>
        private AppSession _AppSession;
        public AppSession appSession { get { return _AppSession; } set { _AppSession = value; } }

        /// <summary>
        /// Created once in the constructor and reused by every method, so it is shared by all calls
        /// made on this instance.
        /// </summary>
        private AppResult _AppResult;
        public AppResult appResult { get { return _AppResult; } set { _AppResult = value; } }

        public CNVIRReunion(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }

        /// <summary>
        /// Runs uspGetReunion with the given filters plus the session's EmpresaID, and Dapper maps
        /// each row to ENTGetReunion_Result by column name. No rows gives an empty list. There is
        /// no try/catch, so database errors reach the caller.
        /// </summary>
        public List<ENTGetReunion_Result> mpObtenerReuniones(int ReunionID, short periodoID, short carreraID, byte semestreID,
            short materiaID, byte turnoID, string seccionID)
        {
            var list = new List<ENTGetReunion_Result>();
            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var @params = new
                {
                    ReunionID = ReunionID,
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    MateriaID = materiaID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    EmpresaID = appSession.EmpresaID
                };
                list = con.Query<ENTGetReunion_Result>("uspGetReunion", @params, commandType: CommandType.StoredProcedure).ToList();
            }
            return list;
        }

        /// <summary>
        /// Returns true only when uspUpdateFinalizarReunion runs without throwing. The message list
        /// is cleared first, so after a failure it holds only this call's error.
        /// </summary>
        public bool mpFinalizarReunion(ENTHorarioInformacion horarioInformacion)
        {
            bool lValidacion = false;
            try
            {
                appResult.Msg.Clear();
                // A null recording URL is sent to the procedure as an empty string, not as a NULL
                // parameter.
                var urlReunion = horarioInformacion.UrlGrabacion == null ? string.Empty : horarioInformacion.UrlGrabacion;

                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var @params = new
                    {
                        HorarioAcademicoID = horarioInformacion.HorarioAcademicoID,
                        UrlGrabacion = urlReunion,
                        RegistroAsistenciasID = horarioInformacion.RegistroAsistenciaID, 
                        UsuarioID = appSession.UsuarioID
                    };
                    con.Execute("uspUpdateFinalizarReunion", @params, commandType: CommandType.StoredProcedure);
                    lValidacion = true;
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when there is one, since the wrapping
                // exception often carries a less specific text. The same pattern is used in every
                // catch in this class.
                var lMensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appResult.Msg.Add(lMensaje);
                lValidacion = false;
            }
            return lValidacion;
        }

        /// <summary>
        /// Sets the recording URL on one Reunion row and stamps the modifying user. It returns true
        /// whenever the statement runs without error, even when no row has that ReunionID.
        /// </summary>
        public bool mpActualizarUrlReunionGrabacion(int reunionID, string urlGrabacion)
        {
            bool lValidacion = false;
            try
            {
                appResult.Msg.Clear();

                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var @params = new
                    {
                        UrlGrabacion = urlGrabacion,
                        UsuarioID = appSession.UsuarioID,
                        ReunionID = reunionID
                    };
                    // Values go in as Dapper parameters (@UrlGrabacion, @UsuarioID, @ReunionID),
                    // so the URL text is not spliced into the SQL.
                    con.Execute("update [Reunion] set UrlGrabacion = @UrlGrabacion, UsuarioModificaID = @UsuarioID where ReunionID = @ReunionID", @params);
                }
                lValidacion = true;
            }
            catch (Exception ex)
            {
                var lMensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appResult.Msg.Add(lMensaje);
                lValidacion = false;
            }
            return lValidacion;
        }

        public bool mlValidarDatos(ENTReunion Reunion)
        {
            appResult.Msg.Clear();
            if (appResult.Msg.Count > 0) return false;
            return true;
        }

        /// <summary>
        /// Stores the trimmed meeting URL on one HorarioAcademico row. A null urlReunion throws
        /// NullReferenceException at Trim, which lands in the catch and is reported as Error.
        /// </summary>
        public AppResult mpEstablecerUrlReunion(int horarioAcademicoID, PlanBasicoAux planBasicoAux, string urlReunion)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var @params = new
                    {
                        urlReunion = urlReunion.Trim(),
                        horarioAcademicoID = horarioAcademicoID
                    };
                    con.Execute("update [HorarioAcademico] set urlReunion = @urlReunion where HorarioAcademicoID = @horarioAcademicoID", @params);
                }

                // Only StatusCode is set on success. Msg is not cleared here, so messages from
                // earlier calls on this instance are still present.
                appResult.StatusCode = AppResult.enStatusCode.Success;
            }
            catch (Exception ex)
            {
                var lMensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(lMensaje);
                appResult.Msg.Add(lMensaje);
                appResult.StatusCode = AppResult.enStatusCode.Error;
            }

            return appResult;
        }

        /// <summary>
        /// Sends the plan's period, career, semester, subject, shift and section filters to
        /// uspEstablecerUrlReunionMasiva with one URL. Which schedule rows it updates is decided
        /// inside the procedure. Unlike the single-row method, the URL is not trimmed here.
        /// </summary>
        public AppResult mpEstablecerUrlReunionMasiva(PlanBasicoAux planBasicoAux, string urlReunion)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var @params = new
                    {
                        periodoid = planBasicoAux.PeriodoID,
                        carreraid = planBasicoAux.CarreraID,
                        semestreid = planBasicoAux.SemestreID,
                        materiaid = planBasicoAux.MateriaID,
                        turnoid = planBasicoAux.TurnoID,
                        seccionid = planBasicoAux.SeccionID,
                        urlReunion = urlReunion,
                        UsuarioID = appSession.UsuarioID,
                        empresaID = appSession.EmpresaID
                    };
                    con.Execute("uspEstablecerUrlReunionMasiva", @params, commandType: CommandType.StoredProcedure);
                }

                appResult.StatusCode = AppResult.enStatusCode.Success;
            }
            catch (Exception ex)
            {
                var lMensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                // The error is recorded both in the session's ErrorMsg and in the shared result,
                // so callers holding either one can see it.
                appSession.ErrorMsg.Add(lMensaje);
                appResult.Msg.Add(lMensaje);
                appResult.StatusCode = AppResult.enStatusCode.Error;
            }

            return appResult;
        }

        /// <summary>
        /// Writes the trimmed recording URL to the HorarioAcademico row chosen by
        /// horarioAcademicoID. Null urlGrabacion fails at Trim before any connection is opened and
        /// is reported as Error.
        /// </summary>
        public AppResult mpEstablecerUrlGrabacion(int reunionID, int horarioAcademicoID, int registroAsistenciasID, PlanBasicoAux planBasicoAux, string urlGrabacion)
        {
            try
            {
                var @params = new
                {
                    urlGrabacion = urlGrabacion.Trim(),
                    horarioAcademicoID = horarioAcademicoID
                };

                using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    con.Execute("update [HorarioAcademico] set urlGrabacion = @urlGrabacion where HorarioAcademicoID = @horarioAcademicoID", @params);
                }

                appResult.StatusCode = AppResult.enStatusCode.Success;
            }
            catch (Exception ex)
            {
                var lMensaje = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(lMensaje);
                appResult.Msg.Add(lMensaje);
                appResult.StatusCode = AppResult.enStatusCode.Error;
            }

            return appResult;
        }

        /// <summary>
        /// Prepares attendance for a session whose meeting URL is already set. If no register
        /// exists yet for the plan and date, it creates one inside a transaction, fills one detail
        /// row per regular student and links the schedule row to it. If a register already exists,
        /// it clears that register's URL and links the schedule row to it. If the plan has no
        /// regular students, it only reports an error.
        /// </summary>
        public AppResult mpIniciarReunionConUrlYaEstablecida(ENTHorarioInformacion horarioInformacion, PlanBasicoAux planBasicoAux, int docenteID, DateTime lFechaSesionAux, string urlReunion)
        {
            // Only the session's ErrorMsg is reset here; appResult.Msg keeps whatever earlier
            // calls added.
            appSession.ErrorMsg.Clear();

            SqlBuilder _CNSQL = new SqlBuilder();
            CNFunciones _CNFunciones = new CNFunciones(appSession);
            CNMatricula _CNMatricula = new CNMatricula(appSession);
            CNAsistencias _CNAsistencias = new CNAsistencias(appSession);
            CNJustificacionAsistencia _CNJustificacionAsistencia = new CNJustificacionAsistencia(appSession);

            List<ENTGetRegistroAsistenciasParameExactos_Result> listRegistroAsistencias = new List<ENTGetRegistroAsistenciasParameExactos_Result>();
            // Drops the time part by formatting the date with the current culture and parsing it
            // back. For example, a value at 14:30 becomes the same day at 00:00, which lets the
            // exact-date lookup and the justification filter compare whole days.
            lFechaSesionAux = Convert.ToDateTime(lFechaSesionAux.ToShortDateString());
            using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                con.Open();
                var @params = new
                {
                    periodoID = planBasicoAux.PeriodoID,
                    semestreID = planBasicoAux.SemestreID,
                    carreraID = planBasicoAux.CarreraID,
                    materiaID = planBasicoAux.MateriaID,
                    turnoID = planBasicoAux.TurnoID,
                    seccionID = planBasicoAux.SeccionID,
                    registroAsistenciaID = 0,
                    fechaSesion = Convert.ToDateTime(lFechaSesionAux.ToShortDateString()),
                    empresaID = appSession.EmpresaID
                };
                // Looks up a register that already matches this plan and date.
                // registroAsistenciaID is sent as 0. An empty result is what leads to creating a
                // new register below.
                listRegistroAsistencias = con.Query<ENTGetRegistroAsistenciasParameExactos_Result>("uspGetRegistroAsistenciasParameExactos", @params, commandType: CommandType.StoredProcedure).ToList();
            }
            // The plan's numeric fields are converted to the narrow types the enrollment method
            // expects (short, byte). A value outside the range of short or byte would throw
            // OverflowException here, before any try block.
            List<ENTGetListaAlumnos_Result> _listAlumnos = _CNMatricula.mpTraerListaAlumnosMatricula(Convert.ToInt16(planBasicoAux.PeriodoID), Convert.ToByte(planBasicoAux.SemestreID), Convert.ToInt16(planBasicoAux.CarreraID),
                Convert.ToInt16(planBasicoAux.MateriaID), Convert.ToByte(planBasicoAux.TurnoID), Convert.ToString(planBasicoAux.SeccionID).Trim(), CNEnumeraciones.enEstadoMatricula.enRegulares);

            // Justifications are fetched for the period, career and semester only. They are
            // narrowed to this session's date and to each student further down.
            var listAlumnosJustificaciones = _CNJustificacionAsistencia.mpObtenerAlumnosConJustificaciones(Convert.ToInt16(planBasicoAux.PeriodoID), Convert.ToInt16(planBasicoAux.CarreraID),
                Convert.ToByte(planBasicoAux.SemestreID));

            if (_listAlumnos.Count > 0)
            {
                if (listRegistroAsistencias.Count == 0)
                {
                    // Keeps justifications dated on or after the session day. Because of the
                    // truncation above, one dated the same day still counts.
                    var x = listAlumnosJustificaciones.Where(f => f.Fecha >= lFechaSesionAux).ToList();
                    using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        con.Open();
                        // The register insert, the detail inserts and the schedule link share this
                        // transaction, so either all of them are committed or none are.
                        var trans = con.BeginTransaction();
                        try
                        {
                            var @params1 = new
                            {
                                @PeriodoID = planBasicoAux.PeriodoID,
                                @DocenteID = docenteID,
                                @SemestreID = planBasicoAux.SemestreID,
                                @CarreraID = planBasicoAux.CarreraID,
                                @MateriaID = planBasicoAux.MateriaID,
                                @TurnoID = planBasicoAux.TurnoID,
                                @SeccionID = planBasicoAux.SeccionID,
                                @RegistroAsistenciasID = 0,
                                @FechaSesion = Convert.ToDateTime(lFechaSesionAux.ToShortDateString()),
                                @Tema = string.Empty,
                                @HoraInicio = "18:00",
                                @HoraFinal = "18:15",
                                @UsuarioID = appSession.UsuarioID,
                                @SucursalID = appSession.SucursalID,
                                @EmpresaID = appSession.EmpresaID
                            };
                            // The procedure is expected to return the new register's ID as a
                            // single value. SingleOrDefault gives 0 if it returns no row and
                            // throws if it returns more than one.
                            int registroAsistenciaID = con.Query<int>("uspAgregarRegistroAsistencias", @params1, trans, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            var @params2 = new
                            {
                                registroAsistenciaID = registroAsistenciaID,
                                @empresaID = appSession.EmpresaID
                            };
                            con.Query("uspDeleteRegistroAsistencias", @params2, trans, commandType: CommandType.StoredProcedure).SingleOrDefault();
                            // The column order here must match the order in which values are added
                            // to each _listavalores below, because the insert builder pairs them
                            // by position.
                            List<string> _listacampos = new List<string>()
                            {
                                "RegistroAsistenciaID",
                                "AlumnoID",
                                "TipoAsistenciaID",
                                "Tipo_Justificacion",
                                "EmpresaID",
                                "FechaSistema",
                                "UsuarioModificaID"
                            };

                            List<string[]> matrizvalores = new List<string[]>();

                            foreach (ENTGetListaAlumnos_Result AlumnoItem in _listAlumnos)
                            {
                                // Each value is already a SQL literal. Text values are wrapped in
                                // quotes by hand, while numbers are left bare.
                                List<string> _listavalores = new List<string>()
                                {
                                    registroAsistenciaID.ToString()
                                    , AlumnoItem.AlumnoID.ToString()
                                };
                                // If a student has several matching justifications, only the first
                                // one's description is stored. The type code becomes 2 in that
                                // case and 1 otherwise.
                                var lListaJustificacionFalta = x.Where(p => p.AlumnoID == AlumnoItem.AlumnoID).ToList();
                                if (lListaJustificacionFalta.Count > 0)
                                {
                                    _listavalores.Add("2");
                                    // Doubling each single quote keeps the text inside one SQL
                                    // literal. For example, Doctor's note is written as 'Doctor''s
                                    // note'.
                                    _listavalores.Add("'" + (lListaJustificacionFalta[0].Descripcion ?? string.Empty).Replace("'", "''") + "'");
                                }
                                else
                                {
                                    _listavalores.Add("1"); // si es 1 esta presente sino es falta.
                                    _listavalores.Add("''");
                                }
                                _listavalores.Add("'" + (appSession.EmpresaID ?? string.Empty).Replace("'", "''") + "'");
                                // The system timestamp comes preformatted from CNFunciones, so its
                                // exact literal form depends on that helper.
                                _listavalores.Add(_CNFunciones.mpGetDateTimeString());
                                _listavalores.Add("'" + appSession.UsuarioID.ToString() + "'");

                                string[] registroInasistenciasDet = _listavalores.ToArray();
                                matrizvalores.Add(registroInasistenciasDet);
                            }

                            if (_listAlumnos.Count > 0)
                            {
                                // Builds one INSERT statement for RegistroAsistenciasDetalle from
                                // the field list and the value rows, then runs it through
                                // uspExecuteQuery within the same transaction.
                                string qryString = _CNSQL.mpArmarCadenaInsertSQL("RegistroAsistenciasDetalle", _listacampos,
                                    matrizvalores);
                                var @paramsX = new
                                {
                                    @qryString = qryString
                                };
                                con.Execute("dbo.uspExecuteQuery", @paramsX, trans, commandType: CommandType.StoredProcedure);
                            }

                            // Links the schedule row to the new register. Both values are integers
                            // formatted straight into the SQL text.
                            string qry = string.Format("update HorarioAcademico set RegistroAsistenciaID = {0} where HorarioAcademicoID = {1}",
                                registroAsistenciaID, horarioInformacion.HorarioAcademicoID);
                            con.Execute(qry, null, trans);

                            // Commit is reached only when every step above succeeded. On an
                            // exception the transaction is left uncommitted, and SqlClient rolls
                            // it back when the connection is disposed at the end of the using
                            // block.
                            trans.Commit();
                            appResult.StatusCode = AppResult.enStatusCode.Success;
                        }
                        catch (Exception ex)
                        {
                            // Failures are recorded in ErrorMsg, in Msg and as StatusCode Error.
                            // The method then returns normally instead of throwing.
                            var lMensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                            appSession.ErrorMsg.Add(lMensajeError);
                            appResult.Msg.Add(lMensajeError);
                            appResult.StatusCode = AppResult.enStatusCode.Error;
                        }
                    }
                }
                else
                {
                    // This branch has no try/catch, so a database error here propagates to the
                    // caller, and StatusCode is not set to Error.
                    using (SqlConnection con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        con.Open();
                        var qry = string.Format("update [RegistroAsistencias] set UrlReunion = NULL where RegistroAsistenciaID={0} or RegistroAsistenciaID={1} and ReunionID = {2}",
                            horarioInformacion.RegistroAsistenciaID, horarioInformacion.RegistroAsistenciaID, horarioInformacion.ReunionID);
                        con.Execute(qry);

                        // Points the schedule row at the first register the exact-match lookup
                        // returned.
                        var qryx = string.Format("update HorarioAcademico set RegistroAsistenciaID = {0} where HorarioAcademicoID = {1}",
                            listRegistroAsistencias[0].RegistroAsistenciaID, horarioInformacion.HorarioAcademicoID);
                        con.Execute(qryx);
                    }
                    appResult.StatusCode = AppResult.enStatusCode.Success;
                }
            }
            else
            {
                // Reached when the enrollment query returns no regular students. No register is
                // created and nothing is written.
                appResult.Msg.Add("No hay registro de alumnos matriculados en esta materia.");
                appResult.StatusCode = AppResult.enStatusCode.Error;
            }

            // The returned object is the instance's shared AppResult, so Msg may also hold
            // messages from earlier calls.
            return appResult;
        }
    }
}
