/*
 * Runs task operations for one session against a per-company SQL Server database through Dapper:
 * listing tasks and favourites, changing task and student-task states, flagging favourites,
 * listing and deleting attached resources, and validating and saving tasks. Each method opens its
 * own SqlConnection from a connection string chosen by the session's EmpresaID, so the methods
 * need no call order. The only state kept between calls is the AppSession and AppResult held by
 * the instance. Most methods write outcomes into that shared AppResult and error text into the
 * session's ErrorMsg list, while a few return bool instead. Publishing a task and deleting a task
 * each run several stored procedures inside one SqlTransaction.
 */
namespace AppNeg
{
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using PeldeZa;
    using Dapper;

    /// <summary>
    /// Holds one AppSession and one AppResult for its whole lifetime, so consecutive calls on the
    /// same instance see each other's leftovers: Msg entries pile up, and StatusCode keeps whatever
    /// the last method that set it wrote.
    /// </summary>
    public class CNVIRTarea
    {
        /// <summary>
        /// Supplies EmpresaID for connection strings and procedure parameters, UsuarioID for saves,
        /// and the ErrorMsg list every method reports into.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// Created once in the constructor and returned by reference from the AppResult methods, so
        /// callers all get the same object back.
        /// </summary>
        private AppResult _appResult;

        /// <summary>
        /// Clears the session's ErrorMsg so that messages already in the list are not read as
        /// errors from this object's calls.
        /// </summary>
        public CNVIRTarea(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
            appSession.ErrorMsg.Clear();
        }

        public AppSession appSession
        {
            get => _appSession;
            set => _appSession = value;
        }

        public AppResult appResult
        {
            get => _appResult;
            set => _appResult = value;
        }

        /// <summary>
        /// Passes all eight filters plus the session's EmpresaID to prGetTarea_SxParameter and
        /// returns every row as a list; no filtering happens in C#, and a database error is not
        /// caught here.
        /// </summary>
        public List<ENTGetTarea_Result> mpObtenerTareas(int tareaID, int leccionID, short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID)
        {
            using (var conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var tar_sessTareaID =
                    new
                    {
                        tareaID = tareaID,
                        leccionID = leccionID,
                        periodoID = periodoID,
                        carreraID = carreraID,
                        semestreID = semestreID,
                        materiaID = materiaID,
                        turnoID = turnoID,
                        seccionID = seccionID,
                        empresaID = this.appSession.EmpresaID
                    };

                // Dapper maps the anonymous object's property names to procedure parameters and
                // result columns to ENTGetTarea_Result properties by name.
                return conexion.Query<ENTGetTarea_Result>(
                    "prGetTarea_SxParameter",
                    tar_sessTareaID,
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Same parameter set as mpObtenerTareas, sent to prGetTareasFavoritasxLeccion, with one
        /// extra step after the query.
        /// </summary>
        public List<ENTGetTarea_Result> mpObtenerTareasFavoritas(int TareaID, int leccionID, short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID)
        {
            // Starts as an empty list and is replaced by the query result, so if the query throws,
            // the exception leaves the method before this value is used.
            var tareas = new List<ENTGetTarea_Result>();
            using (var conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var tar_sessTareaID =
                    new
                    {
                        tareaID = TareaID,
                        leccionID = leccionID,
                        periodoID = periodoID,
                        carreraID = carreraID,
                        semestreID = semestreID,
                        materiaID = materiaID,
                        turnoID = turnoID,
                        seccionID = seccionID,
                        empresaID = this.appSession.EmpresaID
                    };

                tareas = conexion.Query<ENTGetTarea_Result>(
                    "prGetTareasFavoritasxLeccion",
                    tar_sessTareaID,
                    commandType: CommandType.StoredProcedure).ToList();
            }

            // Filtering happens in memory after the connection is disposed. For example, five rows
            // with two marked Calificable give a list of two; rows that are not gradable never
            // reach the caller.
            tareas = tareas.Where(x => x.Calificable).ToList();

            return tareas;
        }

        /// <summary>
        /// Moves a student's task from state "2" to "3" and leaves any other state untouched,
        /// returning the shared appResult either way.
        /// </summary>
        public AppResult mpActualizarEstadoTareaAlumnoEnRevision(ENTGetTareaAlumno_Result tareaAlumno)
        {
            try
            {
                // The state arrives as a string, so only the exact text "2" matches; "02" or " 2"
                // skip the update.
                if (tareaAlumno.EstadoIDTareaAlumno == "2")
                {
                    using (var conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    {
                        var tar_ = new
                        {
                            TareaAlumnoID = tareaAlumno.TareaAlumnoID,
                            EstadoIDTareaAlumno = "3", //SI Calific 1, 3 - CALIFICADA
                            empresaID = this.appSession.EmpresaID
                        };

                        conexion.Execute("prUpTareaAlumno", tar_, commandType: CommandType.StoredProcedure);
                    }
                }

                // StatusCode is not set here, so on success it keeps whatever value an earlier
                // call on this instance left.
                return this.appResult;
            }
            catch (System.Exception ex)
            {
                // Prefers the inner exception's message, since wrapped database errors often carry
                // the useful text one level down; the same text goes to both the session and the
                // result lists.
                var msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                this.appSession.ErrorMsg.Add(msg);
                this.appResult.Msg.Add(msg);
                this.appResult.StatusCode = AppResult.enStatusCode.Error;
                return this.appResult;
            }
        }

        /// <summary>
        /// Sends the favourite flag as the caller's string together with the task ID, and reports
        /// success only as a bool.
        /// </summary>
        public bool mpAgregarTareaAFavoritos(int tareaID, string unoCeroEnNro)
        {
            try
            {
                using (var con = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var tar_sessTareaID =
                        new
                        {
                            favoritoCeroUno = unoCeroEnNro,
                            tareaID = tareaID
                        };

                    // This call passes no commandType, unlike the query methods above.
                    con.Execute("prUpActualizarTareaFavorita", tar_sessTareaID);
                }

                return true;
            }
            catch (System.Exception e)
            {
                // The message is stored in a local only, so a false return carries no explanation
                // in ErrorMsg or appResult.
                var error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Only estadoID "2" touches the database; any other value returns true without a query or
        /// a transaction.
        /// </summary>
        public bool mpActualizarEstadoTarea(int tareaID, string estadoID)
        {
            //ACTUALIZA ESTADO                                                 1 - CREADA        2- PUBLICADA    3 - INACTIVA      4 - VENCIDA
            if (estadoID == "2")
            {
                using (var cnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {

                    // The connection is opened explicitly because BeginTransaction needs an open
                    // connection, and every later call passes the transaction so all steps share
                    // it.
                    cnn.Open();

                    SqlTransaction transaction = cnn.BeginTransaction();

                    try
                    {
                        var tar_ = new
                        {
                            TareaID = tareaID
                        };
                        // If no task row comes back, every step below is skipped and the empty
                        // transaction is committed, so a missing task still yields true.
                        var tareaQueryResult = cnn.QueryFirstOrDefault<ENTTarea>("prGetTareaxTareaID", tar_, transaction: transaction);
                        if (tareaQueryResult != null)
                        {
                            var registroNotasID = tareaQueryResult.RegistroNotasID;
                            var criterioID = tareaQueryResult.CriterioID;
                            var tareasConMismoCriterio = new
                            {
                                criterioID = registroNotasID,
                                registroID = criterioID
                            };

                            // A count above zero stops publishing. Only reads have run by this
                            // point, and the method returns false with a message while the
                            // uncommitted transaction goes away with the connection.
                            if (cnn.QuerySingle<int>("prGetCountTareasxCriterioIDRegistroNotasID", tareasConMismoCriterio, transaction: transaction) > 0)
                            {
                                this.appSession.ErrorMsg.Add("Existe una tarea activa para el mismo criterio de nota.");
                                return false;
                            }
                            else
                            {
                                // When this count is 0, only the grade register row is deleted.
                                // Otherwise the criterion row is deleted first and the count is
                                // checked again, so the register is removed as soon as nothing
                                // refers to it.
                                if (cnn.QuerySingle<int>("prGetCriterioNotaxID", tareasConMismoCriterio, transaction: transaction) == 0)
                                {
                                    var criterio_notaID = new
                                    {
                                        criterioNotaID = registroNotasID
                                    };

                                    cnn.Execute("prDelRegistroNota", criterio_notaID, transaction: transaction);
                                }
                                else
                                {
                                    var registroID = new
                                    {
                                        registroID = criterioID
                                    };
                                    cnn.Execute("prDelCriterioNota", registroID, transaction: transaction);

                                    // Re-reads the count inside the same transaction so that it
                                    // sees the prDelCriterioNota delete just made.
                                    if (cnn.QuerySingle<int>("prGetCriterioNotaxID", tareasConMismoCriterio
                                        , transaction: transaction) == 0)
                                    {
                                        var criterio_notaID = new
                                        {
                                            criterioNotaID = registroNotasID
                                        };

                                        cnn.Execute("prDelRegistroNota", criterio_notaID, transaction: transaction);
                                    }
                                }

                                var unaTarea = new
                                {
                                    TareaID = tareaID
                                };

                                // Runs after the cleanup and in the same transaction, so a failure
                                // here also undoes the deletions above.
                                cnn.Execute("prUpTarea", unaTarea, transaction: transaction);
                            }
                        }

                        // Commit is reached only when every step succeeded; any exception leads to
                        // the rollback below instead.
                        transaction.Commit();
                        return true;
                    }
                    catch (System.Exception ex)
                    {
                        // Rollback comes before building the message so that the database is
                        // restored even if formatting the message were to fail.
                        transaction.Rollback();

                        var msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                        this.appSession.ErrorMsg.Add(msg);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Moves a student's task from state "3" to "4" and saves the teacher's comment in the same
        /// call; any other state leaves the database and StatusCode untouched.
        /// </summary>
        public AppResult mpActualizarEstadoTareaAlumnoCalificado(ENTGetTareaAlumno_Result tareaAlumno)
        {
            if (tareaAlumno.EstadoIDTareaAlumno == "3") //CALIFICADA
            {
                using (var conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    var EstadoTareaAlumno = new
                    {
                        EstadoIDTareaAlumno = "4",
                        ComentarioDocente = tareaAlumno.ComentarioDocente,
                        TareaAlumnoID = tareaAlumno.TareaAlumnoID
                    };

                    // There is no try here, so a database error is thrown to the caller rather
                    // than recorded in appResult.
                    conexion.Execute("prUpTareaAlumnoCalificadaEnTarea", EstadoTareaAlumno);
                }

                // Set only on the update path, so a skipped update returns whatever StatusCode the
                // shared result already held.
                this.appResult.StatusCode = AppResult.enStatusCode.Ok;
            }

            return this.appResult;
        }

        /// <summary>
        /// Looks up resources linked to the given task by table name "Tarea" and ID, and exposes
        /// only their RecursoTablaCampoID values.
        /// </summary>
        public AppResult mlObtenerArchivosAsociadosATarea(int tareaID)
        {
            using (IDbConnection db = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var tem_ = new
                {
                    nombreTabla = "Tarea",
                    Id = tareaID,
                    empresaID = this.appSession.EmpresaID
                };

                var ArchivosCargados = db.Query<ENTGetRecursoTablaCampo_Result>(
                    "prGetRecursoTablaCampoID", tem_,
                    commandType: CommandType.StoredProcedure).ToList();

                // Overwrites any list an earlier call stored; an empty query gives an empty list,
                // not null.
                this.appResult.IDStringListResult = ArchivosCargados.Select(x => x.RecursoTablaCampoID).ToList();
            }

            return this.appResult;
        }

        /// <summary>
        /// Deletes a task together with its linked resources and, where appropriate, its grade
        /// criterion and register, all in one transaction; IDs of zero or less are rejected before
        /// any connection is opened.
        /// </summary>
        public AppResult mpEliminarTarea(int tareaID)
        {
            //BORRA TAREA
            if (tareaID > 0)
            {
                try
                {
                    using (var cnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    {

                        // Opened explicitly so that BeginTransaction can run; the outer try
                        // catches failures from opening or beginning, which happen before the
                        // inner rollback can apply.
                        cnn.Open();

                        using (SqlTransaction transaction = cnn.BeginTransaction())
                        {
                            try
                            {
                                var _tarea = new
                                {
                                    TareaID = tareaID
                                };
                                // The resource lookup and criterion cleanup below use the same ID
                                // inside the same transaction as the assignment row delete, so a
                                // failure in any of them also undoes that delete.
                                var _recursoTablaCampo = new
                                {
                                    nombreTabla = "Tarea",
                                    Id = tareaID,
                                    empresaID = this.appSession.EmpresaID
                                };

                                // Reads the resource rows before deleting them, so the IDs can be
                                // handed back to the caller after the database rows are gone.
                                var ArchivosCargados = cnn.Query<ENTGetRecursoTablaCampo_Result>(
                                    "prGetRecursoTablaCampoID",
                                    _recursoTablaCampo, transaction,
                                    commandType: CommandType.StoredProcedure).ToList();

                                // Set before the commit, so if a later step fails and rolls back,
                                // the list is still present in appResult next to the Error status.
                                this.appResult.IDStringListResult = ArchivosCargados.Select(x => x.RecursoTablaCampoID).ToList();

                                //TRUNCA RECURSOS PARA BORRARLOS EN SERVIDOR
                                if (ArchivosCargados.Count > 0)
                                {
                                    // Skipped when the task has no resources, which avoids a
                                    // delete call that would affect nothing.
                                    cnn.Execute("prDelRecursosPorLeccionDesarrollo", _recursoTablaCampo, transaction, commandType: CommandType.StoredProcedure);
                                }

                                var _QueryTarea = new
                                {
                                    TareaID = tareaID
                                };
                                // The task row is mapped to ENTCriterioNota here, reading only
                                // RegistroNotasID and CriterioID; SingleOrDefault throws if the
                                // procedure returns more than one row, which rolls everything
                                // back.
                                var tareaCriterioNotaQuery =
                                    cnn.Query<ENTCriterioNota>(
                                        "prGetTareaxTareaID", _QueryTarea,
                                        transaction: transaction).SingleOrDefault();

                                if (tareaCriterioNotaQuery != null)
                                {
                                    var _CheckCriterioNotaID = new
                                    {
                                        criterioNotaID = tareaCriterioNotaQuery.RegistroNotasID
                                    };

                                    // The count decides how much criterion data goes with the
                                    // task. For example, a count of 1 deletes both the criterion
                                    // and the grade register, a count of 3 deletes only the
                                    // criterion and keeps the register, and 0 deletes neither.
                                    var QueryCount =
                                        cnn.QueryFirstOrDefault<int>(
                                            "prGetCountTareaxRegistroNotaID", _CheckCriterioNotaID,
                                            transaction: transaction);

                                    if (QueryCount == 1)
                                    {
                                        var _RegistroNotaID = new
                                        {
                                            registroID = tareaCriterioNotaQuery.CriterioID
                                        };

                                        // The criterion is deleted before the register it belongs
                                        // to, the same order used when publishing.
                                        cnn.Execute("prDelCriterioNota", _RegistroNotaID, transaction: transaction);

                                        var _CriterioNotaID = new
                                        {
                                            criterioNotaID = tareaCriterioNotaQuery.RegistroNotasID
                                        };

                                        cnn.Execute("prDelRegistroNota", _CriterioNotaID, transaction: transaction);
                                    }
                                    else if (QueryCount > 1)
                                    {
                                        var _RegistroNotaID = new
                                        {
                                            registroID = tareaCriterioNotaQuery.CriterioID
                                        };

                                        cnn.Execute("prDelCriterioNota", _RegistroNotaID, transaction: transaction);
                                    }
                                }

                                // The task row itself goes last, after the rows that refer to it
                                // have been handled.
                                cnn.Execute("prDelTarea", _tarea, transaction, commandType: CommandType.StoredProcedure);

                                transaction.Commit();
                                this.appResult.StatusCode = AppResult.enStatusCode.Ok;
                                return this.appResult;
                            }
                            catch (System.Exception e)
                            {
                                transaction.Rollback();
                                var msg = e.InnerException == null ? e.Message : e.InnerException.Message;
                                this.appSession.ErrorMsg.Add(msg);
                                this.appResult.Msg.Add(msg);
                                this.appResult.StatusCode = AppResult.enStatusCode.Error;
                                return this.appResult;
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    var msg = e.InnerException == null ? e.Message : e.InnerException.Message;
                    this.appSession.ErrorMsg.Add(msg);
                    this.appResult.Msg.Add(msg);
                    this.appResult.StatusCode = AppResult.enStatusCode.Error;
                    return this.appResult;
                }
            }
            else
            {
                this.appSession.ErrorMsg.Add("El ID de Tarea debe ser mayor a "+0);
                this.appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

        /// <summary>
        /// Clears ErrorMsg first and then runs every check rather than stopping at the first
        /// failure, so one call can report several messages; returns true only when none were
        /// added.
        /// </summary>
        public bool mlValidarDatos(ENTTarea Tarea)
        {
            appSession.ErrorMsg.Clear();
            // An ID of 0 is treated as missing, since the entity field defaults to 0.
            if (Tarea.DesarrolloID == 0)
            {
                this.appSession.ErrorMsg.Add("No es posible guardar la Tarea sin un DesarrolloID");
            }

            if (string.IsNullOrEmpty(Tarea.TituloTarea))
            {
                this.appSession.ErrorMsg.Add("El Titulo de Tarea no puede ser nulo");
            }

            if (string.IsNullOrEmpty(Tarea.DescripcionTarea))
            {
                this.appSession.ErrorMsg.Add("La Descripcion de tarea no puede ser nula");
            }

            // Nullable DateTime comparison returns false when either side is null, so missing
            // dates pass this check and are caught by the checks below. Equal times such as 10:00
            // and 10:00 fail it.
            if (Tarea.FechaHoraFin <= Tarea.FechaHoraInicio)
            {
                this.appSession.ErrorMsg.Add("La Fecha de inicio no puede ser posterior a la de fin");
            }

            // Year 1 is how DateTime.MinValue appears, which is what an unset date becomes when it
            // is bound as a plain DateTime before being stored in a nullable field.
            if (!Tarea.FechaHoraInicio.HasValue || Tarea.FechaHoraInicio.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("La Fecha de inicio no puede estar vacía");
            }

            if (!Tarea.FechaHoraFin.HasValue || Tarea.FechaHoraFin.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("La Fecha de fin no puede estar vacía");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Validates first, then inserts when TareaID is 0 and updates otherwise; on success the
        /// task's ID goes into appResult.IDResult.
        /// </summary>
        public AppResult mpGrabarTarea(ENTTarea tarea)
        {
            // On failure the validation messages are already in the session's ErrorMsg, and the
            // else branch only sets the Error status.
            if (mlValidarDatos(tarea))
            {
                try
                {
                    using (var conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    {

                        if (tarea.TareaID == 0)
                        {
                            var agregarTarea = new
                            {
                                LeccionID = tarea.LeccionID,
                                DesarrolloID = tarea.DesarrolloID,
                                TituloTarea = tarea.TituloTarea,
                                DescripcionTarea = tarea.DescripcionTarea,
                                FechaHoraInicio = tarea.FechaHoraInicio,
                                FechaHoraFin = tarea.FechaHoraFin,
                                UsuarioID = this.appSession.UsuarioID,
                                empresaID = this.appSession.EmpresaID
                            };

                            // Single expects exactly one row holding the new ID; zero or several
                            // rows throw and end up in the catch below.
                            var tareaID = conexion.Query<int>(
                                "prAddTarea",
                                agregarTarea).Single();

                            // Written back into the caller's entity, so the object passed in has
                            // its new ID after the call.
                            tarea.TareaID = tareaID;
                        }
                        else
                        {
                            // Unlike the insert, LeccionID and EmpresaID are not sent on update.
                            var actualizarTarea = new
                            {
                                TareaID = tarea.TareaID,
                                TituloTarea = tarea.TituloTarea,
                                DesarrolloID = tarea.DesarrolloID,
                                DescripcionTarea = tarea.DescripcionTarea,
                                FechaHoraInicio = tarea.FechaHoraInicio,
                                FechaHoraFin = tarea.FechaHoraFin,
                                UsuarioID = this.appSession.UsuarioID
                            };

                            conexion.Execute(
                                "prUpTarea",
                                actualizarTarea);
                        }
                    }

                    // In the update path this is the ID the caller passed in, unchanged.
                    this.appResult.IDResult = tarea.TareaID;
                    this.appResult.StatusCode = AppResult.enStatusCode.Ok;
                    return appResult;
                }
                catch (System.Exception ex)
                {
                    var msg = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    this.appSession.ErrorMsg.Add(msg);
                    this.appResult.Msg.Add(msg);
                    this.appResult.StatusCode = AppResult.enStatusCode.Error;
                    return appResult;
                }

            }
            else
            {
                this.appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }

        /// <summary>
        /// Inserts an imported task with its full academic context (period, career, semester,
        /// subject, shift, section, unit) through prAddTareaImportacion after the same validation
        /// used for normal saves.
        /// </summary>
        public AppResult mpGrabarTareaImportacion(ENTTarea Tarea)
        {

            if (mlValidarDatos(Tarea))
            {
                try
                {
                    if (Tarea.FechaHoraInicio.Value.Year == 1)
                    {
                        Tarea.FechaHoraInicio = null;
                        Tarea.FechaHoraFin = null;
                    }

                    int result = 0;

                    using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    {
                        var query = new
                        {
                            LeccionID = Tarea.LeccionID,
                            DesarrolloID = Tarea.DesarrolloID,
                            PeriodoID = Tarea.PeriodoID,
                            CarreraID = Tarea.CarreraID,
                            SemestreID = Tarea.SemestreID,
                            MateriaID = Tarea.MateriaID,
                            TurnoID = Tarea.TurnoID,
                            SeccionID = Tarea.SeccionID,
                            UnidadID = Tarea.UnidadID,
                            TituloTarea = Tarea.TituloTarea,
                            DescripcionCriterio = Tarea.DescripcionCriterio,
                            DescripcionTarea = Tarea.DescripcionTarea,
                            Comentario = Tarea.DescripcionTarea,
                            Calificable = Tarea.Calificable,
                            RestringirFecha = Tarea.RestringirFecha,
                            FechaHoraInicio = Tarea.FechaHoraInicio,
                            FechaHoraFin = Tarea.FechaHoraFin,
                            UsuarioID = this.appSession.UsuarioID,
                            UsuarioID2 = this.appSession.UsuarioID,
                            empresaID = this.appSession.EmpresaID
                        };

                        // SingleOrDefault turns an empty result into 0, so a procedure that
                        // returns no row gives TareaID 0 with an Ok status, while more than one
                        // row throws.
                        result = con.Query<int>("prAddTareaImportacion",
                            query,
                            commandType: CommandType.StoredProcedure).SingleOrDefault();
                    }

                    // Also written back into the caller's entity, as in mpGrabarTarea.
                    Tarea.TareaID = result;

                    this.appResult.IDResult = Tarea.TareaID;
                    this.appResult.StatusCode = AppResult.enStatusCode.Ok;
                    return appResult;
                }
                catch (System.Exception e)
                {
                    var msg = e.InnerException == null ? e.Message : e.InnerException.Message;
                    this.appSession.ErrorMsg.Add(msg);
                    this.appResult.Msg.Add(msg);
                    this.appResult.StatusCode = AppResult.enStatusCode.Error;
                    return appResult;
                }
            }
            else
            {
                // Validation messages are already in the session's ErrorMsg, so only the status is
                // set here.
                this.appResult.StatusCode = AppResult.enStatusCode.Error;
                return appResult;
            }
        }
    }

}
