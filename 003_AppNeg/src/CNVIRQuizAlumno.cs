/*
 * Manages a student's quiz attempts: it reads the answers already given, merges them into the
 * quiz's question and option rows for display, and lists the quizzes a student has pending or has
 * handed in. It also inserts attempts and answers, rescores single answers, and closes an attempt.
 * Every method opens its own SqlConnection from CNConexiones.mpConnetionDinamycDap keyed by
 * appSession.EmpresaID, and most send EmpresaID to the database as well. The write methods report
 * through one shared appResult and appSession.ErrorMsg instead of throwing. The read methods
 * either rethrow their errors or let them propagate. Answers sent to mpGrabarRespuesta carry a
 * QuizAlumnoID like the one mpGrabarQuizAlumno returns, and mpGrabarFinalizacionQuiz then computes
 * the grade and closes that attempt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Threading.Tasks;
using Dapper;
using System.Data.SqlClient;

namespace AppNeg
{
    /// <summary>
    /// One instance holds one session and one AppResult, and every write method mutates that same
    /// AppResult. As a result, Msg keeps growing across calls on the same instance, and StatusCode
    /// shows only the outcome of the last call.
    /// </summary>
    public class CNVIRQuizAlumno
    {
        #region [Constructor]
        /// <summary>
        /// sessionApp must not be null, because its ErrorMsg is cleared right away. Clearing it
        /// drops any messages left in the shared session by earlier work, so only errors from this
        /// object's calls are collected afterwards.
        /// </summary>
        public CNVIRQuizAlumno(AppSession sessionApp)
        {
            this.appSession = sessionApp;
            this.appResult = new AppResult();
            this.appSession.ErrorMsg.Clear();
        }
        #endregion
        #region [Variables]

        #endregion

        #region [Propiedades]
        AppSession _appSession;
        /// <summary>
        /// Supplies EmpresaID for every connection string and every procedure parameter in this
        /// class.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        AppResult _appResult;
        /// <summary>
        /// Result object that is returned, and not copied, by mpGrabarQuizAlumno,
        /// mpGrabarRespuesta, mpActualizarRespuesta and mpGrabarFinalizacionQuiz.
        /// </summary>
        public AppResult appResult
        {
            get { return _appResult; }
            set { _appResult = value; }
        }
        #endregion

        #region [Metodos]
        #region CNPreguntaQuiz
        /// <summary>
        /// Obtener preguntas respondidas del quiz del alumno
        /// </summary>
        /// <param name="quizAlumnoID">Identificador del Id envio Alumno</param>
        /// <returns>Retorna lista de preguntas</returns>
        public async Task<List<ENTGetQuizAlumnoDetalle_Result>> mpObtenerQuizPreguntasRespondidas(int quizAlumnoID)
        {
            var lstPreguntasEntregadas = new List<ENTGetQuizAlumnoDetalle_Result>();

            try
            {
                /*parametros para ejecutar el procedimiento almacenado mpListarQuizAlumnoDetalle*/
                var parametros = new
                {
                    quizAlumnoAlumnoID = quizAlumnoID,
                    EmpresaID = appSession.EmpresaID
                };

                // Dapper binds each property of parametros by name to a parameter of
                // mpListarQuizAlumnoDetalle, so the property names must match the procedure's
                // parameter names. Query opens the closed connection itself, and using disposes
                // it.
                using (var co = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // If the procedure returns no rows, the method returns an empty list rather
                    // than null.
                    lstPreguntasEntregadas.AddRange(co.Query<ENTGetQuizAlumnoDetalle_Result>("mpListarQuizAlumnoDetalle", parametros, commandType: System.Data.CommandType.StoredProcedure).ToList());
                }

                return lstPreguntasEntregadas;
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged with its stack trace, so callers see the
                // database error directly.
                throw;
            }
        }

        /// <summary>
        /// Obtener respuestas de las preguntas respondidas del quiz del alumno
        /// </summary>
        /// <param name="preguntasYRespuestas">Preguntas del quiz</param>
        /// <param name="respondidas">Preguntas respondidas por el alumno</param>
        /// <returns>Retorna lista de respuestas despues de parsear las respondidas</returns>
        public async Task<List<ENTGetPreguntaRespuesta_Result>> mpObtenerRespuestasAlumno(List<ENTGetPreguntaRespuesta_Result> preguntasYRespuestas,
                                                                                 List<ENTGetQuizAlumnoDetalle_Result> respondidas)
        {
            try
            {
                CNAlumno co = new CNAlumno(appSession);
                {
                    //Obtener el alumno
                    var alumno = co.mpObtenerAlumnoPorID(respondidas[0].AlumnoID);

                    // The list is reassigned to a sorted copy, but the items are the caller's
                    // objects, so all the changes below are visible through the caller's
                    // references too.
                    preguntasYRespuestas = preguntasYRespuestas.OrderBy(x => x.TipoPreguntaID).ToList();
                    foreach (var item in preguntasYRespuestas)
                    {
                        // Matching is by QuizPreguntaID only. If several detail rows exist for the
                        // same question, only the first one is used, and null means the question
                        // was not answered.
                        var respondida = respondidas.FirstOrDefault(x => x.QuizPreguntaID == item.QuizPreguntaID);

                        if (respondida != null)
                        {
                            // The attempt's total score and its start and end times are copied
                            // onto every row of an answered question.
                            item.TotalPuntajeAlumno = respondida.PuntajeObtenido;

                            item.HoraInicioQuizAlumno = respondida.FechaHoraInicio;
                            item.HoraFinQuizAlumno = respondida.FechaHoraTermino;

                            if (item.TipoPreguntaID == "AB")
                            {
                                // For open questions the student's own text becomes the option
                                // title. For example, RespuestaTexto "Lima" and TituloPregunta
                                // "Capital?" give "Lima ) Capital?".
                                item.TituloOpcion = respondida.RespuestaTexto + " ) " + item.TituloPregunta;
                            }
                        }
                        if (alumno != null)
                        {
                            // The name is set on answered and unanswered rows alike, whenever the
                            // student lookup found someone.
                            item.NombreCompletoAlumno = alumno.NombresCompletosAlumno;
                        }

                        if (respondida != null)
                        {
                            if (item.TipoPreguntaID != "AB")
                            {
                                // For other question types the existing option title is prefixed,
                                // with a different separator. For example, TituloOpcion "B" and
                                // TituloPregunta "Capital?" give "B) Capital?".
                                item.TituloOpcion = item.TituloOpcion + ") " + item.TituloPregunta;
                            }

                            item.PuntajeObtenidoEnPregunta = respondida.PuntajeRespuesta;
                            // Because matching is per question, every option row of an answered
                            // question receives the same answer score and is flagged as selected.
                            item.RespuestaSeleccionada = true;
                        }
                    }

                    // Each OrdenID is shifted by the current maximum, so orders 1, 2, 3 become 4,
                    // 5, 6. Convert.ToInt16 throws OverflowException if a sum leaves the Int16
                    // range.
                    var maxOrden = preguntasYRespuestas.Max(x => x.OrdenID);
                    preguntasYRespuestas.ForEach(x => x.OrdenID = Convert.ToInt16(maxOrden + x.OrdenID));
                    var preguntasAbiertas = preguntasYRespuestas.Where(x => x.TipoPreguntaID == "AB").ToList();

                    // For each open-question row, its answer score is copied to every row with the
                    // same QuizPreguntaID, so all rows of that question show one score.
                    foreach (var item in preguntasAbiertas)
                    {
                        foreach (var respuesta in preguntasYRespuestas.Where(pregunta => pregunta.QuizPreguntaID == item.QuizPreguntaID))
                        {
                            respuesta.PuntajeObtenidoEnPregunta = item.PuntajeObtenidoEnPregunta;
                        }
                    }

                    // Returns the sorted list, which holds the same item objects the caller passed
                    // in.
                    return preguntasYRespuestas;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna la fecha de inicio y la duracion de un quiz del alumno
        /// </summary>
        public async Task<ENTHoraInicioDuracion> mpObtenerFechainicioQuizAlumno(int QuizID, int alumnoID)
        {
            try
            {
                // Rows appear only when the student has an attempt on this quiz whose NotaAlumno
                // is NULL, because the WHERE filters on qa columns. GROUP BY collapses the
                // duplicates produced by several detail rows per question, and ORDER BY pr.Orden
                // decides which row comes first.
                var query = @"
                            SELECT 
                                ISNULL(pr.QuizPreguntaID, 0) NroPregunta, 
                                pr.TituloPregunta, 
                                pr.ImagenURL, 
                                pr.TipoPreguntaID, 
                                pr.Valor Puntaje, 
                                pr.Orden 
						    FROM Quiz q 
                                JOIN QuizPregunta pr ON pr.QuizID = q.QuizID
                                LEFT JOIN QuizAlumno qa ON qa.QuizID = q.QuizID
                                LEFT JOIN QuizAlumnoDetalle qad ON qad.QuizPreguntaID = pr.QuizPreguntaID AND qad.QuizAlumnoID = qa.QuizAlumnoID
                            WHERE q.QuizID = @QuizID 
                                AND q.Inactivo = 0 
                                AND pr.Inactivo = 0 
                                AND qa.AlumnoID = @alumnoID
                                AND qa.NotaAlumno IS NULL
						    GROUP BY 
                                pr.QuizPreguntaID ,                            
                                pr.TituloPregunta, 
                                pr.ImagenURL ,
                                pr.TipoPreguntaID,
                                pr.Valor, 
                                pr.Orden 
						    ORDER BY pr.Orden";

                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Dapper maps the columns of the first row by name onto ENTHoraInicioDuracion.
                    // When no row qualifies, QueryFirstOrDefault returns null.
                    return cn.QueryFirstOrDefault<ENTHoraInicioDuracion>(query, new { QuizID = QuizID, alumnoID = alumnoID });
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region CNQuizAlumno
        /// <summary>
        /// Obtener quiz programados y sin entregar para el alumno
        /// </summary>
        /// <param name="alumnoID">Identificador del alumno</param>
        /// <param name="quizID">Identificador del quiz</param>
        /// <param name="periodoID">Identificador del periodo</param>
        /// <param name="semestreID">Identificador del semestre</param>
        /// <param name="carreraID">Identificador de la carrera</param>
        /// <param name="materiaID">Identificador de la materia</param>
        /// <param name="turnoID">Identificador del turno</param>
        /// <param name="seccionID">Identificador de la seccion</param>
        /// <returns>Retorna los quiz sin entregar</returns>
        public List<ENTGetQuizAlumno_Result> mpObtenerQuizPendientesAlumno(int alumnoID,
                                                                           int quizID,
                                                                           short periodoID,
                                                                           byte semestreID,
                                                                           short carreraID,
                                                                           short materiaID,
                                                                           byte turnoID,
                                                                           string seccionID)
        {
            CNVIRQuiz cnQuiz = new CNVIRQuiz(appSession);

            List<ENTGetQuizAlumno_Result> lstQuizEntregados = new List<ENTGetQuizAlumno_Result>();
            ENTGetQuizAlumno_Result quizResult;

            // Fetches the quizzes for the given period, semester, career, subject, shift and
            // section, passing 0 as the first two arguments. The alumnoID is used only later, for
            // the attempt lookup.
            var lstQuiz = cnQuiz.mpObtenerCuestionariosDocente(0, 0, periodoID, semestreID, carreraID, materiaID, turnoID, seccionID).ToList();
            // Only quizzes with EstadoID "I" are listed or sent to the attempt lookup.
            lstQuiz = lstQuiz.Where(x => x.EstadoID == "I").ToList();

            string quizIDs = string.Empty;

            // Builds a comma-separated ID list for the procedure. For example, quizzes 12, 15 and
            // 20 give "12,15,20," and the last comma is cut below to leave "12,15,20".
            foreach (var item in lstQuiz)
            {
                quizIDs += item.QuizID.ToString() + ",";
            }

            // With no matching quizzes the string stays empty, and the procedure receives an empty
            // QuizID.
            if (quizIDs.Length > 0)
            {
                quizIDs = quizIDs.Substring(0, quizIDs.Length - 1);
            }

            List<ENTGetQuizAlumno_Result> quizAlumno = new List<ENTGetQuizAlumno_Result>();

            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametroQuizAlumno = new
                {
                    AlumnoID = alumnoID,
                    QuizID = quizIDs,
                    EmpresaID = appSession.EmpresaID
                };

                // Returns this student's attempt rows for the listed quizzes. QuizID travels as
                // text, not as an int.
                quizAlumno = cn.Query<ENTGetQuizAlumno_Result>("mpListarQuizAlumnoPendientes", parametroQuizAlumno, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }

            // One result row is built per quiz from the teacher's list, whether or not the student
            // has started it.
            foreach (var item in lstQuiz)
            {
                quizResult = new ENTGetQuizAlumno_Result();
                quizResult.AlumnoID = alumnoID;
                quizResult.QuizID = item.QuizID;
                quizResult.TipoQuizID = item.TipoQuizID;
                quizResult.LeccionID = item.LeccionID;
                quizResult.PeriodoID = item.PeriodoID;
                quizResult.CarreraID = item.CarreraID;
                quizResult.SemestreID = item.SemestreID;
                quizResult.MateriaID = item.MateriaID;
                quizResult.TurnoID = item.TurnoID;
                quizResult.SeccionID = item.SeccionID;
                quizResult.RegistroNotasID = item.RegistroNotasID;
                quizResult.CriterioID = item.CriterioID;
                quizResult.TituloQuiz = item.TituloQuiz;
                quizResult.FechaHoraInicioQuiz = item.FechaHoraInicio;
                quizResult.FechaHoraFinQuiz = item.FechaHoraFin;
                quizResult.IntentosDisponibles = item.IntentosDisponibles;

                // SingleOrDefault throws InvalidOperationException if the procedure returns more
                // than one attempt row for the same quiz.
                var quizAlumnoTemp = quizAlumno.Where(x => x.QuizID == item.QuizID).SingleOrDefault();
                if (quizAlumnoTemp != null)
                {
                    quizResult.QuizAlumnoID = Convert.ToInt32(quizAlumnoTemp.QuizAlumnoID);
                    quizResult.NotaAlumno = quizAlumnoTemp.NotaAlumno;
                    quizResult.FechaHoraInicioQuizAlumno = quizAlumnoTemp.FechaHoraInicioQuizAlumno;
                    quizResult.FechaHoraTerminoQuizAlumno = quizAlumnoTemp.FechaHoraTerminoQuizAlumno;
                    quizResult.ComentarioAlumno = quizAlumnoTemp.ComentarioAlumno;
                    // The teacher's observation is blanked on every row that has an attempt.
                    quizResult.ObservacionDocente = string.Empty;
                    quizResult.FechaObservacion = null;
                    quizResult.EstadoIDQuizAlumno = quizAlumnoTemp.EstadoIDQuizAlumno;
                    // A status of PENDI or ENTRE is kept. Any other status, including null,
                    // becomes VENCI once the current local time passes the quiz's FechaHoraFin.
                    if (quizResult.EstadoIDQuizAlumno != "PENDI" && quizResult.EstadoIDQuizAlumno != "ENTRE" && DateTime.Now > item.FechaHoraFin)
                    {
                        quizResult.EstadoIDQuizAlumno = "VENCI";
                    }
                }
                else
                {
                    // Without an attempt, the status becomes VENCI after FechaHoraFin and is
                    // otherwise left unset.
                    if (DateTime.Now > item.FechaHoraFin)
                    {
                        quizResult.EstadoIDQuizAlumno = "VENCI";
                    }
                }

                lstQuizEntregados.Add(quizResult);
            }

            // Sorts by QuizID descending, so higher IDs come first.
            return lstQuizEntregados.OrderByDescending(x => x.QuizID).ToList();
        }

        /// <summary>
        /// Obtener quiz entregados
        /// </summary>
        /// <param name="QuizID">Identificador del quiz</param>
        /// <returns>Retorna los quiz entregados</returns>
        public List<ENTGetQuizAlumno_Result> mpObtenerQuizsEntregadosAlumno(int QuizID)
        {
            ENTGetQuizAlumno_Result entQuizResult;
            var lstQuizEntregados = new List<ENTGetQuizAlumno_Result>();
            var lstQuiz = new List<ENTGetQuizAlumno_Result>();

            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Calls the same procedure as mpObtenerQuizPendientesAlumno, with AlumnoID 0 and
                // the single quiz ID sent as text.
                var parameters = new
                {
                    AlumnoID = 0,
                    QuizID = QuizID.ToString(),
                    EmpresaID = appSession.EmpresaID
                };
                lstQuiz.AddRange(cn.Query<ENTGetQuizAlumno_Result>("mpListarQuizAlumnoPendientes", parameters, commandType: System.Data.CommandType.StoredProcedure).ToList());
            }

            foreach (var item in lstQuiz)
            {
                // If the row values are null, Convert.ToInt32, ToInt16, ToByte and ToDateTime
                // yield 0 or DateTime.MinValue instead of throwing. Instrucciones falls back to an
                // empty string before trimming, and an empty ObservacionDocente becomes "Quiz sin
                // entregar".
                entQuizResult = new ENTGetQuizAlumno_Result
                {
                    AlumnoID = Convert.ToInt32(item.AlumnoID),
                    QuizID = Convert.ToInt32(item.QuizID),
                    LeccionID = Convert.ToInt32(item.LeccionID),
                    PeriodoID = Convert.ToInt16(item.PeriodoID),
                    CarreraID = Convert.ToInt16(item.CarreraID),
                    SemestreID = Convert.ToByte(item.SemestreID),
                    MateriaID = Convert.ToInt16(item.MateriaID),
                    TurnoID = Convert.ToByte(item.TurnoID),
                    SeccionID = item.SeccionID,
                    RegistroNotasID = Convert.ToInt32(item.RegistroNotasID),
                    CriterioID = Convert.ToInt32(item.CriterioID),
                    TituloQuiz = Convert.ToString(item.TituloQuiz),
                    Instrucciones = Convert.ToString(item.Instrucciones == null ? String.Empty : item.Instrucciones).Trim(),
                    FechaHoraInicioQuiz = Convert.ToDateTime(item.FechaHoraInicioQuiz),
                    FechaHoraFinQuiz = Convert.ToDateTime(item.FechaHoraFinQuiz),
                    QuizAlumnoID = Convert.ToInt32(item.QuizAlumnoID),
                    FechaHoraInicioQuizAlumno = Convert.ToDateTime(item.FechaHoraInicioQuizAlumno),
                    FechaHoraTerminoQuizAlumno = Convert.ToDateTime(item.FechaHoraTerminoQuizAlumno),
                    ComentarioAlumno = item.ComentarioAlumno,
                    ObservacionDocente = String.IsNullOrEmpty(item.ObservacionDocente) ? "Quiz sin entregar" : item.ObservacionDocente,
                    EstadoIDQuizAlumno = item.EstadoIDQuizAlumno,
                    NombresCompletosAlumno = item.NombresCompletosAlumno,
                    NotaAlumno = item.NotaAlumno,
                    CantidadArchivos = Convert.ToInt32(item.CantidadArchivos)
                };

                // Each procedure row produces exactly one output row, in the procedure's order.
                lstQuizEntregados.Add(entQuizResult);
            }

            return lstQuizEntregados;
        }

        /// <summary>
        /// Grabar un quiz del alumno
        /// </summary>
        /// <param name="quizAlumno">Entidad del quiz del alumno</param>
        /// <returns>Retorna el resultado de la operacion</returns>
        public AppResult mpGrabarQuizAlumno(ENTGetQuizAlumno_Result quizAlumno)
        {
            try
            {
                var insertParams = new
                {
                    QuizID = quizAlumno.QuizID,
                    AlumnoID = quizAlumno.AlumnoID,
                    TipoQuizID = quizAlumno.TipoQuizID,
                    ComentarioAlumno = quizAlumno.ComentarioAlumno,
                    EmpresaID = appSession.EmpresaID
                };

                int id = 0;
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The first column of the first row the procedure returns is taken as the new
                    // attempt ID and exposed through appResult.IDResult.
                    id = cn.ExecuteScalar<int>("mpInsertarQuizAlumno", insertParams, commandType: System.Data.CommandType.StoredProcedure);
                }

                appResult.IDResult = id;
                appResult.StatusCode = AppResult.enStatusCode.Success;
                
                return appResult;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when there is one. The message goes
                // to both the session and the result, and the method returns Error instead of
                // throwing.
                string msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msg);
                appResult.Msg.Add(msg);
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

        /// <summary>
        /// Registrar la respuesta del quiz del alumno
        /// </summary>
        public AppResult mpGrabarRespuesta(int QuizID,
                                           List<ENTGetQuizAlumnoDetalle_Result> respuestaAlumno)
        {
            // Builds one parameter object per answer. Every answer must already carry its
            // QuizAlumnoID.
            var parametrosRespuestas = respuestaAlumno
                .Select(x => new
                {
                    QuizAlumnoID = x.QuizAlumnoID,
                    QuizPreguntaID = x.QuizPreguntaID,
                    QuizRespuestaID = x.QuizRespuestaID,
                    RespuestaTexto = x.RespuestaTexto,
                    EmpresaID = appSession.EmpresaID
                }).ToList();

            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                try
                {
                    // Given a list, Dapper runs the procedure once per element on this connection
                    // without a transaction, so a failure midway keeps the answers already
                    // inserted. An empty list runs nothing and still reports Success.
                    cn.Execute("mpInsertarQuizAlumnoDetalle", parametrosRespuestas, commandType: System.Data.CommandType.StoredProcedure);

                    appResult.StatusCode = AppResult.enStatusCode.Success;
                    return appResult;
                }
                catch (Exception ex)
                {
                    // Reports the failure the same way as mpGrabarQuizAlumno, through ErrorMsg,
                    // Msg and an Error status.
                    string msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(msg);
                    appResult.Msg.Add(msg);
                    appResult.StatusCode = AppResult.enStatusCode.Error;
                    return appResult;
                }
            }
        }

        /// <summary>
        /// Actualizar la respuesta de un quiz del alumno
        /// </summary>
        public AppResult mpActualizarRespuesta(int quizID,
                                               ENTGetQuizAlumnoDetalle_Result respuestaAlumno)         
        {
            // Unlike the other write methods, this one clears session errors first, so ErrorMsg
            // holds only messages from this call.
            appSession.ErrorMsg.Clear();
            try
            {
                using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection is opened explicitly because BeginTransaction needs an open
                    // connection, and both commands below must run inside it.
                    cn.Open();
                    using (var transaction = cn.BeginTransaction())
                    {
                        try
                        {
                            // Changes only the detail row that matches all four keys, so a
                            // mismatched QuizAlumnoDetalleID updates nothing and raises no error.
                            var queryUpdateRespuesta = @"UPDATE QuizAlumnoDetalle SET PuntajeRespuesta = @PuntajeRespuesta
                                                        WHERE QuizAlumnoID = @QuizAlumnoID AND QuizPreguntaID = @QuizPreguntaID AND QuizAlumnoDetalleID = @QuizAlumnoDetalleID
                                                        AND EmpresaID = @EmpresaID";
                            var paramsRespuestas = new
                            {
                                PuntajeRespuesta = respuestaAlumno.PuntajeRespuesta,
                                QuizAlumnoID = respuestaAlumno.QuizAlumnoID,
                                QuizPreguntaID = respuestaAlumno.QuizPreguntaID,
                                QuizAlumnoDetalleID = respuestaAlumno.QuizAlumnoDetalleID,
                                EmpresaID = appSession.EmpresaID
                            };
                            cn.Execute(queryUpdateRespuesta, paramsRespuestas, transaction);

                            var paramsCalcularNota = new
                            {
                                AlumnoID = respuestaAlumno.AlumnoID,
                                QuizAlumnoID = respuestaAlumno.QuizAlumnoID,
                                QuizID = quizID,
                                EmpresaID = appSession.EmpresaID
                            };
                            // Recomputes the quiz grade inside the same transaction, so the new
                            // answer score and the recalculated grade are committed or rolled back
                            // together.
                            cn.Execute("mpCalcularNotaQuiz", paramsCalcularNota, transaction, commandType: System.Data.CommandType.StoredProcedure);

                            transaction.Commit();
                            appResult.StatusCode = AppResult.enStatusCode.Success;
                        }
                        catch (Exception ex)
                        {
                            // Failures inside the transaction are recorded only in
                            // appSession.ErrorMsg, not in appResult.Msg. The outer catch covers
                            // errors raised before the transaction, such as opening the
                            // connection.
                            transaction.Rollback();
                            if (ex.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(ex.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(ex.Message);
                            }
                            appResult.StatusCode = AppResult.enStatusCode.Error;
                        }
                    }
                }

                return appResult;
            }
            catch (Exception ex)
            {
                string msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msg);
                appResult.Msg.Add(msg);
                appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

        /// <summary>
        /// Grabar finalizacion de un quiz
        /// </summary>
        public AppResult mpGrabarFinalizacionQuiz(ENTGetQuizAlumno_Result quizSeleccionado)
        {
            // The connection is opened by hand because the transaction below requires an open
            // connection.
            using (var cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                using (SqlTransaction trans = cn.BeginTransaction())
                {
                    try
                    {
                        /*Parametros para ejecutar el procedimiento almacenado mpCalcularNotaQuiz*/
                        var finalizarQuiz = new
                        {
                            AlumnoID = quizSeleccionado.AlumnoID,
                            QuizAlumnoID = quizSeleccionado.QuizAlumnoID,
                            QuizID = quizSeleccionado.QuizID,
                            EmpresaID = appSession.EmpresaID
                        };
                        // The grade is calculated first and the attempt is marked finished second.
                        // Both steps share the transaction, so neither one persists without the
                        // other.
                        cn.Execute("mpCalcularNotaQuiz", finalizarQuiz, trans, commandType: System.Data.CommandType.StoredProcedure);

                        /*Parametros para ejecutar el procedimiento almacenado mpActualizarQuizFinalizacion*/
                        var actualizarQuiz = new
                        {
                            QuizAlumnoID = quizSeleccionado.QuizAlumnoID,
                            EmpresaID = appSession.EmpresaID
                            
                        };
                        cn.Execute("mpActualizarQuizFinalizacion", actualizarQuiz, trans, commandType: System.Data.CommandType.StoredProcedure);
                        
                        trans.Commit();

                        appResult.StatusCode = AppResult.enStatusCode.Success;
                        return appResult;
                    }
                    catch (Exception ex)
                    {
                        // Rolls back both procedures, then records the failure in the session and
                        // the result and returns Error instead of throwing.
                        trans.Rollback();

                        string msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                        appSession.ErrorMsg.Add(msg);
                        appResult.Msg.Add(msg);
                        appResult.StatusCode = AppResult.enStatusCode.Error;
                        return appResult;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
