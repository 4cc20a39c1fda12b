/*
 * Data access and business rules for teacher-built quizzes: listing quizzes, loading questions
 * with their answer options, checking that a quiz can be activated, and saving, copying,
 * reordering and deleting questions and answers. Each call opens its own SqlConnection, built from
 * the session's EmpresaID, and talks to stored procedures through Dapper. Results and errors flow
 * through two shared objects. Methods add messages to appSession.ErrorMsg and/or appResult.Msg and
 * set appResult.StatusCode, and some of them clear these lists first. Callers therefore have to
 * read the messages right after the call they care about. Only mpGrabarPregunta and the "P" branch
 * of mpActualizarEstadoQuiz wrap their writes in a transaction.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using Dapper;

namespace AppNeg
{
    /// <summary>
    /// Keeps one session and one result object for its whole lifetime. Because appResult is reused,
    /// its Msg list grows across calls unless a method clears it (mpEliminarPregunta,
    /// mlValidarDatosPregunta and mpGrabarRespuesta do). Its StatusCode holds whatever the last
    /// call set.
    /// </summary>
    public class CNVIRQuiz
    {
        #region VARIABLES LOCALES
        /// <summary>
        /// Session supplied by the caller. EmpresaID selects the connection string and is also sent
        /// as a parameter, UsuarioID is stamped on saved quizzes, and ErrorMsg collects error text.
        /// </summary>
        AppSession _appSession;
        /// <summary>
        /// Result object returned by the CRUD methods. It carries StatusCode, IDResult and a
        /// message list that is shared across calls on this instance.
        /// </summary>
        AppResult _appResult;
        #endregion

        #region CONSTRUCTORES
        /// <summary>
        /// Takes the caller's session rather than a copy, so messages added here are visible to
        /// whoever else holds that session. Clearing ErrorMsg on construction means a fresh
        /// instance starts with no errors, which matters for mpValidarRespuestasCuestionario since
        /// it fails whenever that list is non-empty.
        /// </summary>
        public CNVIRQuiz(AppSession sessionApp)
        {
            //-- Cadena conexion
            this.appSession = sessionApp;
            appResult = new AppResult();
            appSession.ErrorMsg.Clear();
        }

        #endregion

        #region PROPIEDADES
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        public AppResult appResult
        {
            get { return _appResult; }
            set { _appResult = value; }
        }

        #endregion

        #region METODOS GET

        public List<ENTGetQuiz_Result> mpObtenerCuestionariosDocente(int CuestionarioID, int leccionID, Int16 periodoID, byte semestreID, Int16 carreraID, Int16 materiaID, byte turnoID, string seccionID)
        {
            // A new connection is created per call from the session's EmpresaID and disposed when
            // the using block ends. No connection is shared between methods.
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Dapper turns each property of this anonymous object into a procedure parameter
                // of the same name. Renaming a property therefore changes the parameter sent, and
                // empresaID is always taken from the session, not from the caller.
                var parametros = new
                {
                    CuestionarioID,
                    leccionID,
                    periodoID,
                    carreraID,
                    semestreID,
                    materiaID,
                    turnoID,
                    seccionID,
                    empresaID = appSession.EmpresaID
                };

                // Returns every row the procedure produces, with no further filtering here.
                // mpObtenerCuestionariosFavoritos calls the same procedure and then filters the
                // rows.
                return db.Query<ENTGetQuiz_Result>("USPR_Quiz_GetListaQuizDocente", parametros,
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Uses the same procedure and parameters as mpObtenerCuestionariosDocente, so both see the
        /// same rows. The only difference is the in-memory state filter applied afterwards.
        /// </summary>
        public List<ENTGetQuiz_Result> mpObtenerCuestionariosFavoritos(int CuestionarioID, int leccionID, Int16 periodoID, byte semestreID, Int16 carreraID, Int16 materiaID, byte turnoID, string seccionID)
        {

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();

                var parametros = new
                {
                    CuestionarioID,
                    leccionID,
                    periodoID,
                    carreraID,
                    semestreID,
                    materiaID,
                    turnoID,
                    seccionID,
                    empresaID = appSession.EmpresaID
                };
                // The state filter runs in memory after all rows are fetched. Only rows whose
                // EstadoID is exactly "U" or "P" are kept, so any other value, including null, is
                // dropped.
                return db.Query<ENTGetQuiz_Result>("USPR_Quiz_GetListaQuizDocente", parametros,
                    commandType: CommandType.StoredProcedure).ToList().Where(f => f.EstadoID == "U" || f.EstadoID == "P").ToList();
            }
        }

        /// <summary>
        /// Loads every answer-option row of one quiz and decorates it for display: sequential
        /// question numbers, the quiz's total score, the question-type label, a fixed image height
        /// and a placeholder image. mpValidarRespuestasCuestionario builds on this result.
        /// </summary>
        public async Task<List<ENTGetPreguntaRespuesta_Result>> mpObtenerPreguntasRespuestasCuestionario(int preguntaID, int cuestionarioID)
        {
            // A zero or negative quiz ID short-circuits to an empty list without touching the
            // database. The validator reads an empty list as "no questions".
            if (cuestionarioID <= 0)
            {
                return new List<ENTGetPreguntaRespuesta_Result>();
            }

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // materiaID is fixed at 0, so only the quiz and question IDs filter the rows.
                var parametros = new
                {
                    quizID = cuestionarioID,
                    quizPreguntaID = preguntaID,
                    materiaID = 0
                };

                // The procedure returns one row per answer option, so a question with four options
                // appears in four rows that share a QuizPreguntaID.
                var datos = db.Query<ENTGetPreguntaRespuesta_Result>("USPR_Quiz_GetPreguntasRespuestasCuestionario", parametros,
                    commandType: CommandType.StoredProcedure).ToList();

                // Picks the first row of each question as its representative and sorts by the
                // stored OrdenID. These are the same objects held in datos, so later changes to
                // them also show up in the returned list.
                var preguntas = datos.GroupBy(f => f.QuizPreguntaID).Select(f => f.FirstOrDefault()).OrderBy(f => f.OrdenID).ToList();

                //Numeracion correlativa de las preguntas
                int orden = 1;
                foreach (var pregunta in preguntas)
                {
                    // Renumbers the questions from 1 without gaps. For example, stored orders 3, 7
                    // and 10 become 1, 2 and 3. Only the representative row of each question is
                    // updated, so the other option rows of that question keep their stored
                    // OrdenID.
                    pregunta.OrdenID = Convert.ToInt16(orden);
                    orden++;
                }

                // Sums the score once per question, not once per option row. A 5-point question
                // with four options adds 5, not 20, and every row gets the same total.
                int totalPuntajeQuiz = preguntas.Sum(f => f.Puntaje);

                // Question-type labels come from the fixed in-memory list below, not from the
                // database.
                var tiposPregunta = await mpObtenerTiposPregunta();

                foreach (var item in datos)
                {
                    // A TipoPreguntaID that is not among the five known codes finds no match, and
                    // DescriTipoPregunta is left as the procedure returned it.
                    var tipoPregunta = tiposPregunta.FirstOrDefault(f => f.TipoID == item.TipoPreguntaID);
                    if (tipoPregunta != null)
                    {
                        item.DescriTipoPregunta = tipoPregunta.DescripcionTipo;
                    }

                    item.TotalPuntajeQuiz = totalPuntajeQuiz;
                    // Every row gets the same fixed image height of 147, whether or not the
                    // question has an image.
                    item.HeightImagen = 147;

                    if (string.IsNullOrEmpty(item.UrlImagenQuizPregunta))
                    {
                        // A null or empty image URL is replaced with a fixed placeholder image
                        // URL, so callers never receive an empty value here.
                        // mpObtenerPreguntasRespuestasBanco does the opposite and uses an empty
                        // string.
                        item.UrlImagenQuizPregunta = "https://media.example/quiz/sin-imagen.png";
                    }
                }

                return datos;
            }
        }

        /// <summary>
        /// Builds a random subset of the given rows whose question scores add up to at most 20
        /// points. It keeps every option row of each chosen question. No database access is made.
        /// </summary>
        public async Task<List<ENTGetPreguntaRespuesta_Result>> mpObtenerPreguntasRespuestasCuestionarioFiltradas(List<ENTGetPreguntaRespuesta_Result> datos)
        {
            var datosFiltrados = new List<ENTGetPreguntaRespuesta_Result>();

            // One representative row per question gives each question's score. The original order
            // does not matter because the list is shuffled next.
            var preguntas = datos.GroupBy(f => f.QuizPreguntaID).Select(f => f.FirstOrDefault()).ToList();

            Random aleatorio = new Random();
            // Shuffles by sorting on a random key drawn per question, so each call can pick a
            // different set. An empty input gives an empty result.
            var preguntasAleatorias = preguntas.OrderBy(f => aleatorio.Next()).ToList();

            int puntajeAcumulado = 0;

            //Se toman preguntas al azar hasta completar 20 puntos
            foreach (var pregunta in preguntasAleatorias)
            {
                // Greedy fill: questions that would push the total past 20 are skipped, and later
                // smaller ones can still fit. With shuffled scores 8, 15, 6, 6 the result is 8
                // (total 8), skip 15 (23 > 20), 6 (14), 6 (20), then stop. If all questions
                // together total less than 20, every question is returned.
                int puntaje = pregunta.Puntaje;
                if (puntajeAcumulado + puntaje <= 20)
                {
                    // Copies all rows of the chosen question, so its answer options travel with
                    // it. The result lists questions in the shuffled order.
                    datosFiltrados.AddRange(datos.Where(f => f.QuizPreguntaID == pregunta.QuizPreguntaID).ToList());
                    puntajeAcumulado += puntaje;
                }

                if (puntajeAcumulado >= 20)
                {
                    break;
                }
            }

            return datosFiltrados;
        }

        /// <summary>
        /// Loads the question bank for one subject rather than for one quiz. A materiaID of zero or
        /// less returns an empty list without a query.
        /// </summary>
        public List<ENTGetPreguntaRespuesta_Result> mpObtenerPreguntasRespuestasBanco(Int16 materiaID)
        {
            List<ENTGetPreguntaRespuesta_Result> datos = new List<ENTGetPreguntaRespuesta_Result>();
            if (materiaID > 0)
            {

                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // quizID and quizPreguntaID are sent as 0, so the subject is the only filter.
                    var parametros = new
                    {
                        quizID = 0,
                        quizPreguntaID = 0,
                        materiaID
                    };
                    datos = db.Query<ENTGetPreguntaRespuesta_Result>("USPR_Quiz_GetPreguntaRespuesta", parametros, commandType: CommandType.StoredProcedure).ToList();
                }

                // Deduplicates to one row per question so each score counts once in the total.
                // Sorting by QuizPreguntaID does not affect the sum.
                var datosFiltrados = datos.GroupBy(f => f.QuizPreguntaID).Select(f => f.FirstOrDefault()).OrderBy(f => f.QuizPreguntaID).ToList();

                Int32 totalpuntajeQuiz = Convert.ToInt32(datosFiltrados.Sum(f => f.Puntaje));

                foreach (var item in datos)
                {
                    item.TotalPuntajeQuiz = totalpuntajeQuiz;

                    // A null image URL becomes an empty string. Unlike the quiz loader, no
                    // placeholder is used.
                    item.UrlImagenQuizPregunta = Convert.ToString((item.UrlImagenQuizPregunta == null ? string.Empty : item.UrlImagenQuizPregunta));

                }

            }
            return datos;
        }

        /// <summary>
        /// Reports whether the quiz's type code is "VIR", the code mpObtenerTipoQuiz labels as
        /// attached file. A null result gives false.
        /// </summary>
        public async Task<bool> CuestionarioEsComoArchivoAdjunto(int cuestionarioID)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var tipoQuizID = await db.QueryFirstOrDefaultAsync<string>("USPR_Quiz_GetTipoQuiz",
                        new { quizID = cuestionarioID });
                    // The comparison is exact and case-sensitive. A missing quiz or any other code
                    // returns false.
                    return tipoQuizID == "VIR";
                }
            }
            catch (Exception ex)
            {
                // Prefers the inner exception's message when there is one. The same text is
                // recorded in both the session and the result, and the method reports false
                // instead of throwing, so a caller cannot tell a failure from a non-"VIR" quiz by
                // the return value alone.
                var mensajeError = ex.InnerException?.Message ?? ex.Message;
                appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return false;
            }
        }

        #endregion

        #region METODOS VALIDACION

        /// <summary>
        /// Decides whether a quiz may be activated. A "C" quiz must have questions worth at least
        /// 20 points in total, and its multiple-choice and true/false questions need exactly one
        /// correct option. A quiz with no question rows passes only if it is of type "VIR". Returns
        /// false when any error message is present.
        /// </summary>
        public async Task<bool> mpValidarRespuestasCuestionario(int cuestionarioID)
        {

            List<ENTGetPreguntaRespuesta_Result> datos = new List<ENTGetPreguntaRespuesta_Result>();

            CNSistema generador = new CNSistema(this.appSession);

            var datosFiltrados = new List<ENTGetPreguntaRespuesta_Result>();

            // Question ID 0 asks the loader for every question of the quiz. Through the loader's
            // guard, a quiz ID of zero or less gives an empty list and falls into the attachment
            // check below.
            datos = await mpObtenerPreguntasRespuestasCuestionario(0, cuestionarioID);

            //VALIDACIONES PARA ACTIVAR CUESTIONARIO
            if (datos.Count > 0)
            {
                // The quiz type is read from the first row, assuming every row of one quiz carries
                // the same TipoQuizID. Quizzes of any other type skip both the score check and the
                // per-question checks, because datosFiltrados stays empty.
                if (datos[0].TipoQuizID == "C")//CUESTIONARIO
                {
                    datosFiltrados.AddRange(datos.GroupBy(f => f.QuizPreguntaID).Select(f => f.FirstOrDefault()).OrderBy(f => f.OrdenID).ToList());
                    // Scores are summed once per question. Three 5-point questions total 15, which
                    // is below 20 and adds the error. Questions totalling exactly 20 pass.
                    if ((Decimal)datosFiltrados.Sum(f => f.Puntaje) < Convert.ToDecimal("20"))
                    {
                        this.appSession.ErrorMsg.Add("Actualmente este cuestionario no cumple con los requisitos para estar activo.");
                    }
                }
            }
            else
            {
                // With no question rows, only an attached-file quiz is acceptable. If that lookup
                // itself fails, its error message is added as well, so two messages can appear.
                var respuesta = await CuestionarioEsComoArchivoAdjunto(cuestionarioID);
                if (!respuesta)
                {
                    this.appSession.ErrorMsg.Add("Actualmente este cuestionario no cumple con los requisitos para estar activo.");
                }
            }

            foreach (var itemE in datosFiltrados)
            {
                // Gathers all option rows of this question so its correct options can be counted.
                var preguntas = datos.Where(f => f.QuizPreguntaID == itemE.QuizPreguntaID).ToList();

                foreach (var item in preguntas)
                {
                    // Every check depends only on the question and its full set of options, not on
                    // the current option. The first check that matches adds one message and ends
                    // the inner loop, so each question reports at most one problem.
                    if (itemE.TipoPreguntaID == "SM" && preguntas.Count(f => f.Correcta) > 1)
                    {
                        this.appSession.ErrorMsg.Add("La Pregunta '" + itemE.TituloPregunta + "' cuenta con mas de una respuesta correcta");
                        break;
                    }
                    if (itemE.TipoPreguntaID == "SM" && preguntas.Count(f => f.Correcta) == 0)
                    {
                        this.appSession.ErrorMsg.Add("La Pregunta '" + itemE.TituloPregunta + "' no cuenta con una respuesta correcta");
                        break;
                    }
                    // For true/false questions any count other than one, including zero, is caught
                    // here.
                    if (itemE.TipoPreguntaID == "VF" && preguntas.Count(f => f.Correcta) != 1)
                    {
                        this.appSession.ErrorMsg.Add("La Pregunta '" + itemE.TituloPregunta + "' cuenta con mas o menos de una respuesta correcta");
                        break;
                    }
                    if (itemE.TipoPreguntaID == "VF" && preguntas.Count(f => f.Correcta) == 0)
                    {
                        this.appSession.ErrorMsg.Add("La Pregunta '" + itemE.TituloPregunta + "' no cuenta con una respuesta correcta");
                        break;
                    }
                }

            }

            // Any message already in ErrorMsg counts as failure, including messages left by
            // earlier calls on the same session.
            if (this.appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        #endregion

        #region METODOS TIPOS

        /// <summary>
        /// Fixed list of the five question-type codes with their labels. Nothing is read from the
        /// database, and the result is already available when the task is returned.
        /// </summary>
        public async Task<List<ENTTipoPregunta>> mpObtenerTiposPregunta()
        {
            var datos = new List<ENTTipoPregunta>
            {
                new ENTTipoPregunta { TipoID = "SM", DescripcionTipo = "OPCIÓN MÚLTIPLE" },
                new ENTTipoPregunta { TipoID = "VF", DescripcionTipo = "VERDADERO/FALSO" },
                new ENTTipoPregunta { TipoID = "ST", DescripcionTipo = "RESPUESTA CORTA" },
                new ENTTipoPregunta { TipoID = "VP", DescripcionTipo = "VINCULACIÓN DE PREGUNTAS" },
                new ENTTipoPregunta { TipoID = "IE", DescripcionTipo = "LLENAR LOS ESPACIOS EN BLANCO" }
            };
            return datos;
        }


        /// <summary>
        /// Fixed list of the two quiz types. "C" is the only type checked question by question in
        /// mpValidarRespuestasCuestionario, and "VIR" is the value CuestionarioEsComoArchivoAdjunto
        /// tests for.
        /// </summary>
        public List<ENTTipoQuiz> mpObtenerTipoQuiz()
        {
            var datos = new List<ENTTipoQuiz>();

            ENTTipoQuiz cuestionario = new ENTTipoQuiz();
            cuestionario.TipoQuizID = "C";
            cuestionario.DescripcionTipoQuiz = "CUESTIONARIO";

            datos.Add(cuestionario);

            ENTTipoQuiz archivoAdjunto = new ENTTipoQuiz();
            archivoAdjunto.TipoQuizID = "VIR";
            archivoAdjunto.DescripcionTipoQuiz = "ARCHIVO ADJUNTO";

            datos.Add(archivoAdjunto);

            return datos;
        }
        #endregion

        #region METODO ACTUALIZACION

        /// <summary>
        /// Clears the session's errors first, so on failure ErrorMsg holds only this call's
        /// message. Only the question ID is sent, so the image change itself is decided by the
        /// procedure.
        /// </summary>
        public bool mpActualizarImagenQuizPregunta(ENTQuizPregunta pregunta)
        {
            try
            {

                this.appSession.ErrorMsg.Clear();

                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    db.Open();
                    var parameters = new { quizPreguntaID = pregunta.QuizPreguntaID };

                    db.Execute("USPR_Quiz_ActualizarPreguntaImagen", parameters);

                    appResult.StatusCode = AppResult.enStatusCode.OK;
                }

                return true;

            }
            catch (Exception ex)
            {
                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return false;
            }
        }

        #endregion

        #region METODOS CRUD

        /// <summary>
        /// Only the target state "P" does any work here, and any other value returns true at once.
        /// For "P", everything runs in one transaction: it refuses the change if the quiz's grade
        /// record is already snapshotted for its criterion, then makes sure a grade-record snapshot
        /// exists, and finally snapshots the quiz.
        /// </summary>
        public bool mpActualizarEstadoQuiz(int quizID, string estadoID)
        {


            if (estadoID == "P")
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    db.Open();
                    //SE ESTA INICIANDO UNA TRANSACCION
                    using (SqlTransaction tran = db.BeginTransaction())
                    {
                        try
                        {
                            //Obtengo el registro notas id y el criterio ID
                            var preguntasRespuestas = db.QueryFirstOrDefault<ENTQuiz>("USPR_Quiz_GetQuizConRegistroNotaCriterioID", new { quizID }, transaction: tran);

                            // A quiz the procedure does not find skips all snapshot work, and the
                            // empty transaction is committed with a result of true.
                            if (preguntasRespuestas != null)
                            {
                                var registroNotasID = preguntasRespuestas.RegistroNotasID;
                                var criterioID = preguntasRespuestas.CriterioID;

                                var parameters = new { registroNotasID, criterioID };
                                // A positive count means grading has already happened for this
                                // record and criterion. Returning here leaves the transaction
                                // uncommitted, and disposing it rolls back, so nothing from this
                                // call persists.
                                if (db.QuerySingle<int>("USPR_Quiz_GetExisteRegistroNotaSnapshot", parameters, transaction: tran) > 0)
                                {
                                    this.appSession.ErrorMsg.Add("Cambio no disponible porque la unidad ya fue calificada. Si necesita hacer el cambio, contacte a Registro Académico.");
                                    return false;
                                }

                                //verificacion si en el snapshot registronotas existe el criterioID y el registroNotasID
                                var parametersRegistroNotas = new { registroNotasID, criterioID };
                                // With no snapshot for the grade record, the whole record is
                                // copied.
                                if (db.QuerySingle<int>("USPR_Quiz_ExisteSnapshotRegistroNota", parametersRegistroNotas, transaction: tran) == 0)
                                {
                                    //Copia el contenido del registro de notas para guardar snapshot
                                    var idRegistroNota = new { registroNotasID };
                                    db.Execute("USPR_Quiz_InsertarSnapshotRegistroNota",
                                        idRegistroNota, transaction: tran);
                                }
                                else
                                {
                                    //En caso no exista el criterioID y registroID verificamos que  este en el snapshotregistronotas y en caso no exista lo inserta
                                    var parametersSnapshotRegistroNota = new { criterioID };
                                    var parametersSnapshotRegistroNota2 = new { registroNotasID };

                                    // When a snapshot already exists, rows for this criterion are
                                    // added, and the existence check is run again. The full record
                                    // copy is inserted only if the check still finds nothing.
                                    db.Execute("USPR_Quiz_InsertarSnapshotRegistroNotaPorCriterioID", parametersSnapshotRegistroNota, transaction: tran);

                                    if (db.QuerySingle<int>("USPR_Quiz_ExisteSnapshotRegistroNota", parametersRegistroNotas, transaction: tran) == 0)
                                        db.Execute("USPR_Quiz_InsertarSnapshotRegistroNota", parametersSnapshotRegistroNota2, transaction: tran);
                                }

                                var parametersInsertar = new { quizID };
                                // The quiz snapshot is written last, inside the same transaction,
                                // so it is saved only together with the grade-record snapshot
                                // steps above.
                                db.Execute("USPR_Quiz_InsertarSnapshotQuiz", parametersInsertar, transaction: tran);
                            }

                            tran.Commit();

                            return true;
                        }
                        catch (Exception ex)
                        {

                            // Any failure rolls back every insert made in this call. The error
                            // goes to the session only, not to appResult.
                            tran.Rollback();

                            var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                            this.appSession.ErrorMsg.Add(mensajeError);

                            return false;
                        }
                    }

                }
            }

            return true;



        }
        #endregion

        #region METODOS ELIMINAR

        /// <summary>
        /// Deletes a whole quiz by ID and returns the shared result. Session errors are cleared
        /// only on the path that reaches the database.
        /// </summary>
        public AppResult mpEliminarCuestionario(int cuestionarioID)
        {

            // IDs of zero or less are rejected without a query. That message goes to the session
            // only, and appResult.Msg is left as it was.
            if (cuestionarioID > 0)
            {
                try
                {
                    this.appSession.ErrorMsg.Clear();
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Open();

                        var parameters = new { quizID = cuestionarioID };
                        db.Execute("USPR_Quiz_EliminarCuestionario", parameters, commandType: CommandType.StoredProcedure);
                        appResult.StatusCode = AppResult.enStatusCode.OK;
                    }

                    return appResult;
                }
                catch (Exception ex)
                {
                    var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                    this.appSession.ErrorMsg.Add(mensajeError);
                    appResult.Msg.Add(mensajeError);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;
                }
            }
            else
            {
                this.appSession.ErrorMsg.Add("Seleccione un Cuestionario.");
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        /// <summary>
        /// Clears both message lists before deleting, so on return they hold only this call's
        /// outcome.
        /// </summary>
        public AppResult mpEliminarPregunta(int preguntaID)
        {
            appResult.Msg.Clear();
            appSession.ErrorMsg.Clear();
            if (preguntaID > 0)
            {
                try
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Execute("USPR_Quiz_EliminarPregunta", new { quizPreguntaID = preguntaID });
                        appResult.StatusCode = AppResult.enStatusCode.OK;
                    }

                    return appResult;
                }
                catch (Exception)
                {
                    // Every exception, whatever its cause, is reported with this fixed text about
                    // the question having been answered already. The real exception message is
                    // discarded.
                    string mensajeError = "No puedes eliminar una pregunta que ya fue respondida";
                    this.appSession.ErrorMsg.Add(mensajeError);
                    appResult.Msg.Add(mensajeError);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;
                }
            }
            else
            {
                // A non-positive question ID is rejected without a query, using the same text as
                // the quiz-delete method.
                this.appSession.ErrorMsg.Add("Seleccione un Cuestionario.");
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        /// <summary>
        /// Deletes one answer option by ID. Neither message list is cleared first, so earlier
        /// messages remain alongside any added here.
        /// </summary>
        public AppResult mpEliminarRespuesta(int preguntaOpcionID)
        {
            if (preguntaOpcionID > 0)
            {
                try
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var parameters = new { quizRespuestaID = preguntaOpcionID };

                        db.Execute("USPR_Quiz_EliminarRespuesta", parameters);

                        appResult.StatusCode = AppResult.enStatusCode.OK;
                    }

                    return appResult;

                }
                catch (Exception ex)
                {
                    var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                    this.appSession.ErrorMsg.Add(mensajeError);
                    appResult.Msg.Add(mensajeError);
                    appResult.StatusCode = AppResult.enStatusCode.Error;

                    return appResult;

                }
            }
            else
            {
                this.appSession.ErrorMsg.Add("Seleccione una Pregunta.");
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }
        #endregion

        #region METODOS FAVORITOS
        /// <summary>
        /// Passes the string flag through unchanged to the favorites procedure. Any exception is
        /// swallowed and reported only as false, and no message is recorded anywhere.
        /// </summary>
        public bool mpAgregarQuizAFavoritos(int quizID, string unoCeroEnNro)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        UnoCeroEnNro = unoCeroEnNro,
                        quizID
                    };

                    db.Execute("USPR_Quiz_AgregarQuizAFavoritos", parameters);
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Marks one answer option as correct or not, but only when its question is multiple choice
        /// ("SM") or true/false ("VF"). A missing question or any other type returns true without
        /// changing anything. Marking one option does not unmark the others.
        /// mpValidarRespuestasCuestionario is what reports too many or too few correct options.
        /// </summary>
        public bool mpEstablecerRespuestaCorrectaIncorrecta(int preguntaID, int respuestaID, bool correctaIncorrecta)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    // SingleOrDefault throws if the procedure returns more than one row. The catch
                    // below then turns that into a false result with the message recorded.
                    var pregunta = db.Query<ENTGetPreguntaRespuesta_Result>("USPR_Quiz_GetListaPreguntasRespuestas",
                        new { quizPreguntaID = preguntaID }).SingleOrDefault();

                    if (pregunta != null)
                    {

                        string tipoPreguntaID = pregunta.TipoPreguntaID;

                        if (tipoPreguntaID == "SM" || tipoPreguntaID == "VF")
                        {
                            //marco como correcto
                            string nuevaRespuesta = correctaIncorrecta ? "1" : "0";

                            // Only the literal 1 or 0 is placed into the SQL text, chosen from the
                            // boolean, and the option ID is sent as a parameter.
                            db.Execute("UPDATE QuizRespuesta SET Correcta = " + nuevaRespuesta + " WHERE QuizRespuestaID = @quizRespuestaID",
                                new { quizRespuestaID = respuestaID });
                        }
                    }
                }

                return true;


            }
            catch (Exception ex)
            {
                // StatusCode is not changed on failure, so callers must use the boolean result.
                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);

                return false;
            }
        }

        #region OTRO

        /// <summary>
        /// Moves a student's quiz attempt to review only when its current state is "P". Otherwise
        /// appResult is returned untouched, carrying whatever StatusCode an earlier call left.
        /// </summary>
        public AppResult mpActualizarEstadoQuizAlumnoEnRevision(ENTGetQuizAlumno_Result QuizAlumno)
        {

            try
            {
                if (QuizAlumno.EstadoIDQuizAlumno == "P")
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {

                        // The property is named EmpresaID after the session member it comes from,
                        // so that is the parameter name Dapper sends.
                        var parameters = new
                        {
                            appSession.EmpresaID,
                            quizAlumnoID = QuizAlumno.QuizAlumnoID
                        };

                        db.Execute("USPR_Quiz_ActualizarEstadoQuizAlumnoAEnRevision", parameters);

                        appResult.StatusCode = AppResult.enStatusCode.OK;
                    }
                }

                return appResult;

            }
            catch (Exception ex)
            {
                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }

        }

        /// <summary>
        /// Marks a student's attempt as graded ("C") with the teacher's observation, only when its
        /// current state is "P". There is no try/catch here, so database errors reach the caller as
        /// exceptions.
        /// </summary>
        public AppResult mpActualizarEstadoTareaAlumnoCalificado(ENTGetQuizAlumno_Result quizAlumno)
        {

            if (quizAlumno.EstadoIDQuizAlumno == "P")
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();

                    var parameters = new
                    {
                        estadoIDQuizAlumno = "C",
                        observacionDocente = quizAlumno.ObservacionDocente,
                        quizAlumnoID = quizAlumno.QuizAlumnoID
                    };

                    db.Execute("USPR_Quiz_ActualizarEstadoQuizAlumno", parameters);
                }

                appResult.StatusCode = AppResult.enStatusCode.OK;
            }

            return appResult;
        }

        /// <summary>
        /// Sends the new position of one question within a quiz. Any failure is reported only as
        /// false, with no message recorded.
        /// </summary>
        public bool mpActualizarOrdenQuiz(int quizID, int quizPreguntaID, Int16 ordenID)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    var parameter = new { quizID, quizPreguntaID, ordenID, empresaID = appSession.EmpresaID };
                    db.Execute("USPR_Quiz_ActualizarOrdenQuiz", parameter, commandType: CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region GRABAR + GETEST

        /// <summary>
        /// Checks a quiz before saving and collects every failing rule instead of stopping at the
        /// first. It clears ErrorMsg first, so the messages left afterwards are exactly this quiz's
        /// problems.
        /// </summary>
        public bool mlValidarDatosCuestionario(ENTQuiz Cuestionario)
        {
            appSession.ErrorMsg.Clear();

            if (Cuestionario.LeccionDesarrolloID == 0)
            {
                this.appSession.ErrorMsg.Add("Seleccione el Lugar en el que Pertenecerá el Cuestionario");
            }

            if (string.IsNullOrEmpty(Cuestionario.TipoQuizID))
            {
                this.appSession.ErrorMsg.Add("Seleccione el tipo de Cuestionario");
            }

            // Both dates must be present and the end must be strictly later than the start. A
            // missing date fails this rule, and the duration-versus-window check below is then
            // skipped.
            if (!Cuestionario.FechaHoraFin.HasValue || !Cuestionario.FechaHoraInicio.HasValue || Cuestionario.FechaHoraFin <= Cuestionario.FechaHoraInicio)
            {
                this.appSession.ErrorMsg.Add("La Fecha Fin No Puede Ser Anterior o Igual a la Fecha de Inicio");
            }

            if (Cuestionario.Duracion <= 0)
            {
                this.appSession.ErrorMsg.Add("La Duracion del Cuestionario debe ser mayor a cero");
            }
            else if (Cuestionario.FechaHoraFin.HasValue && Cuestionario.FechaHoraInicio.HasValue)
            {
                // The window is converted to minutes and rounded to the nearest whole minute. From
                // 10:00 to 11:30 gives 90, so a duration of 90 passes and 120 fails.
                var totalMinutosContenidos = Convert.ToInt32((Cuestionario.FechaHoraFin.Value - Cuestionario.FechaHoraInicio.Value).TotalMinutes);
                if (Cuestionario.Duracion > totalMinutosContenidos)
                {
                    this.appSession.ErrorMsg.Add("La Duracion del Cuestionario no puede exceder del inicio y culminación");
                }
            }

            if (this.appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates and then inserts or updates a quiz. QuizID 0 means insert. When validation
        /// fails, the reasons are in appSession.ErrorMsg, not in appResult.Msg.
        /// </summary>
        public AppResult mpGrabarCuestionario(ENTQuiz cuestionario)
        {
            if (string.IsNullOrEmpty(cuestionario.Instrucciones)) {
                // Blank instructions are replaced with "-" before validation and saving, so an
                // empty value is never stored.
                cuestionario.Instrucciones = "-";
            }

            if (mlValidarDatosCuestionario(cuestionario))
            {
                try
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        //INSERTAR
                        if (cuestionario.QuizID == 0)
                        {
                            var parameters = new
                            {
                                leccionID = cuestionario.LeccionID,
                                leccionDesarrolloID = cuestionario.LeccionDesarrolloID,
                                tipoQuizID = cuestionario.TipoQuizID,
                                tituloQuiz = cuestionario.TituloQuiz,
                                instrucciones = cuestionario.Instrucciones,
                                fechaHoraInicio = cuestionario.FechaHoraInicio,
                                fechaHoraFin = cuestionario.FechaHoraFin,
                                duracion = cuestionario.Duracion,
                                usuarioID = appSession.UsuarioID,
                                empresaID = appSession.EmpresaID
                            };

                            db.Execute("USPR_Quiz_Insertar", parameters);
                        }
                        else
                        {
                            // The update sends neither leccionID nor tipoQuizID, so this call
                            // cannot change a quiz's lesson or type once it exists.
                            var parameters = new
                            {
                                leccionDesarrolloID = cuestionario.LeccionDesarrolloID,
                                tituloQuiz = cuestionario.TituloQuiz,
                                instrucciones = cuestionario.Instrucciones,
                                fechaHoraInicio = cuestionario.FechaHoraInicio,
                                fechaHoraFin = cuestionario.FechaHoraFin,
                                duracion = cuestionario.Duracion,
                                usuarioID = appSession.UsuarioID,
                                empresaID = appSession.EmpresaID,
                                quizID = cuestionario.QuizID
                            };

                            db.Execute("USPR_Quiz_Actualizar", parameters);
                        }
                    }

                    appResult.IDResult = cuestionario.QuizID;
                    appResult.StatusCode = AppResult.enStatusCode.OK;

                    return appResult;
                }
                catch (Exception ex)
                {
                    var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                    this.appSession.ErrorMsg.Add(mensajeError);
                    appResult.Msg.Add(mensajeError);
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
        /// Unlike the quiz validator, this one writes to appResult.Msg and clears it first, leaving
        /// the session's ErrorMsg alone. Only a score of exactly 0 is rejected. A null option list
        /// skips the option-title check.
        /// </summary>
        public bool mlValidarDatosPregunta(ENTQuizPregunta pregunta)
        {
            appResult.Msg.Clear();
            if (string.IsNullOrEmpty(pregunta.TituloPregunta))
            {
                appResult.Msg.Add("El título de la pregunta es requerido");
            }

            if (pregunta.Puntaje == 0)
            {
                appResult.Msg.Add("El puntaje de la pregunta no puede ser cero");
            }

            if (string.IsNullOrEmpty(pregunta.TipoPreguntaID))
            {
                appResult.Msg.Add("El tipo de pregunta es requerida");
            }
            if (pregunta.ENTQuizRespuesta != null) {
                foreach (ENTQuizRespuesta respuesta in pregunta.ENTQuizRespuesta) {
                    if (string.IsNullOrEmpty(respuesta.TituloOpcion))
                    {
                        appResult.Msg.Add("El título de la respuesta no puede estar en blanco");
                    }
                }
            }
            
            if (appResult.Msg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Saves a question inside one transaction. A new question (QuizPreguntaID 0) is inserted
        /// and, for types "VP" and "IE", gets two generated options. An existing question is
        /// updated without touching its options. IDResult returns the question's ID.
        /// </summary>
        public AppResult mpGrabarPregunta(ENTQuizPregunta pregunta)
        {
            if (mlValidarDatosPregunta(pregunta))
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    using (SqlTransaction tran = db.BeginTransaction())
                    {
                        try
                        {
                            var parametersPregunta = new
                            {
                                quizID = pregunta.QuizID,
                                tituloPregunta = pregunta.TituloPregunta,
                                tipoPreguntaID = pregunta.TipoPreguntaID,
                                puntaje = pregunta.Puntaje,
                                retroalimentacion = pregunta.Retroalimentacion
                            };

                            if (pregunta.QuizPreguntaID == 0)
                            {
                                // The insert procedure's single returned value is taken as the new
                                // question ID. If no row comes back, SingleOrDefault gives 0,
                                // which is then written back onto the passed object.
                                int preguntaID = db.Query<int>("USPR_Quiz_InsertarPregunta",
                                    parametersPregunta,
                                    commandType: CommandType.StoredProcedure,
                                    transaction: tran).SingleOrDefault();

                                pregunta.QuizPreguntaID = preguntaID;

                                // Both pairs of options are built and marked from
                                // RespuestaCorrecta, but only the pair matching the type is saved.
                                // "VP" gets Verdadero and Falso (correct when the value is "V" or
                                // "F"), "IE" gets Con Espacio and Sin Espacio (correct when the
                                // value is "CE" or "Sin Espacio"). Other types are inserted with
                                // no options.
                                if (pregunta.TipoPreguntaID == "VP" || pregunta.TipoPreguntaID == "IE") {
                                    List<ENTQuizRespuesta> opcionesRespuesta = new List<ENTQuizRespuesta>();
                                    ENTQuizRespuesta opcRespuesta = new ENTQuizRespuesta() { TituloOpcion = "Verdadero", OrdenRespuesta = 1 };
                                    if(pregunta.RespuestaCorrecta == "V")
                                        opcRespuesta.Correcta = true;

                                    ENTQuizRespuesta opcRespuesta2 = new ENTQuizRespuesta() { TituloOpcion = "Falso", OrdenRespuesta = 2 };
                                    if (pregunta.RespuestaCorrecta == "F")
                                        opcRespuesta2.Correcta = true;

                                    ENTQuizRespuesta opcResp = new ENTQuizRespuesta() { TituloOpcion = "Con Espacio", OrdenRespuesta = 1 };
                                    if(pregunta.RespuestaCorrecta == "CE")
                                        opcResp.Correcta = true;

                                    ENTQuizRespuesta opcResp2 = new ENTQuizRespuesta() { TituloOpcion = "Sin Espacio", OrdenRespuesta = 2 };
                                    if (pregunta.RespuestaCorrecta == "Sin Espacio")
                                        opcResp2.Correcta = true;

                                    if (pregunta.TipoPreguntaID == "IE")
                                    {
                                        opcionesRespuesta.Add(opcResp);
                                        opcionesRespuesta.Add(opcResp2);
                                    }
                                    else if (pregunta.TipoPreguntaID == "VP")
                                    {
                                        opcionesRespuesta.Add(opcRespuesta);
                                        opcionesRespuesta.Add(opcRespuesta2);
                                    }

                                    // Dapper runs the procedure once per element of this list, so
                                    // both options are inserted in the same transaction as the
                                    // question. An image URL is never set for them.
                                    var listaQuizRespuesta = opcionesRespuesta.Select(res =>
                                                                    new
                                                                    {
                                                                        quizPreguntaID = pregunta.QuizPreguntaID,
                                                                        tituloRespuesta = res.TituloOpcion,
                                                                        urlImagenOpcion = "",
                                                                        resCorrecta = res.Correcta,
                                                                        ordenRespuesta = res.OrdenRespuesta
                                                                    }).ToList();

                                    db.Execute("USPR_Quiz_InsertarPreguntaConRespuesta", listaQuizRespuesta, commandType: CommandType.StoredProcedure, transaction: tran);
                                }
                                
                            }
                            else
                            {
                                // Updates include the image URL, which inserts do not send.
                                // Options are left unchanged.
                                var parametersPreguntaUpdate = new
                                {
                                    quizPreguntaID = pregunta.QuizPreguntaID,
                                    tituloPregunta = pregunta.TituloPregunta,
                                    tipoPreguntaID = pregunta.TipoPreguntaID,
                                    urlImagen = pregunta.UrlImagen,
                                    puntaje = pregunta.Puntaje,
                                    retroalimentacion = pregunta.Retroalimentacion
                                };

                                db.Execute("USPR_Quiz_ActualizarPregunta", parametersPreguntaUpdate, commandType: CommandType.StoredProcedure, transaction: tran);
                            }

                            tran.Commit();

                            appResult.IDResult = pregunta.QuizPreguntaID;
                            appResult.StatusCode = AppResult.enStatusCode.OK;

                            return appResult;
                        }
                        catch (Exception ex)
                        {

                            // Rolling back undoes the question insert and any generated options
                            // together.
                            tran.Rollback();

                            var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                            this.appSession.ErrorMsg.Add(mensajeError);
                            appResult.Msg.Add(mensajeError);
                            appResult.StatusCode = AppResult.enStatusCode.Error;

                            return appResult;
                        }
                    }

                }
            }
            else
            {
                // Validation messages are already in appResult.Msg from mlValidarDatosPregunta.
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        /// <summary>
        /// Stores an image link for a question outside any transaction. The URL is passed through
        /// exactly as given.
        /// </summary>
        public AppResult mpGrabarPreguntaImagen(int preguntaID, string urlImagen)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();

                    var parametersPreguntaUpdate = new
                    {
                        quizPreguntaID = preguntaID,
                        urlImagen
                    };

                    db.Execute("USPR_Quiz_ActualizarPreguntaLinkImagen", parametersPreguntaUpdate, commandType: CommandType.StoredProcedure);

                }
                appResult.StatusCode = AppResult.enStatusCode.OK;

                return appResult;
            }
            catch (Exception ex)
            {

                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        /// <summary>
        /// Clears appResult.Msg and then updates or inserts one answer option. An ID above zero
        /// means update.
        /// </summary>
        public AppResult mpGrabarRespuesta(ENTQuizRespuesta opcionRespuesta)
        {


            try
            {
                appResult.Msg.Clear();
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parametersRespuesta = new
                    {
                        quizPreguntaID = opcionRespuesta.QuizPreguntaID,
                        tituloRespuesta = opcionRespuesta.TituloOpcion,
                        urlImagenOpcion = opcionRespuesta.UrlImagenOpcion,
                        resCorrecta = opcionRespuesta.Correcta,
                        ordenRespuesta = opcionRespuesta.OrdenRespuesta
                    };

                    if (opcionRespuesta.QuizRespuestaID > 0)
                    {
                        // An update changes only the title and order. The correct flag and image
                        // URL are not sent, so mpEstablecerRespuestaCorrectaIncorrecta is the way
                        // to change correctness.
                        db.Execute("USPR_Quiz_ActualizarRespuesta", new
                        {
                            TituloResp = opcionRespuesta.TituloOpcion,
                            QuizRespuestaID = opcionRespuesta.QuizRespuestaID,
                            OrdenResp = opcionRespuesta.OrdenRespuesta
                        });

                        appResult.IDResult = opcionRespuesta.QuizRespuestaID;
                    }
                    else
                    {
                        // Insert uses the same procedure as the generated options in
                        // mpGrabarPregunta and reads its returned value as the new option ID,
                        // which is 0 if no row comes back.
                        int idRespuesta = db.Query<int>("USPR_Quiz_InsertarPreguntaConRespuesta", parametersRespuesta, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        appResult.IDResult = idRespuesta;
                    }
                }

                appResult.StatusCode = AppResult.enStatusCode.OK;
                return appResult;

            }
            catch (Exception ex)
            {
                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;

                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        /// <summary>
        /// Copies a question with its options into a quiz, after asking the database whether it has
        /// already been duplicated there.
        /// </summary>
        public AppResult mpCopiarPreguntaYRespuestas(ENTQuizPregunta pregunta)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    //Valido que la pregunta no este declarada como DUPLICABLE
                    if (db.QueryFirstOrDefault<int>("USPR_Quiz_VerificarPreguntaDuplicable", new { quizID = pregunta.QuizID, quizPreguntaID = pregunta.QuizPreguntaID }) > 0)
                    {
                        // A positive count stops the copy. This message goes to the session only,
                        // and appResult.Msg is not updated on this path.
                        this.appSession.ErrorMsg.Add("Esta pregunta ya esta declarada como duplicada en otra.");
                        appResult.StatusCode = AppResult.enStatusCode.Error;

                        return appResult;
                    }

                    var parameters = new
                    {

                        quizID = pregunta.QuizID,
                        quizPreguntaID = pregunta.QuizPreguntaID

                    };

                    // The copy of the question and its options is done entirely by the procedure
                    // in a single call. Nothing is read back, so IDResult is not set here.
                    db.Execute("USPR_Quiz_InsertarPreguntaYRespuestas", parameters, commandType: CommandType.StoredProcedure);

                }
                appResult.StatusCode = AppResult.enStatusCode.OK;
                return appResult;
            }
            catch (Exception ex)
            {
                var mensajeError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                this.appSession.ErrorMsg.Add(mensajeError);
                appResult.Msg.Add(mensajeError);
                appResult.StatusCode = AppResult.enStatusCode.Error;

                return appResult;
            }
        }

        #endregion
    }
}
