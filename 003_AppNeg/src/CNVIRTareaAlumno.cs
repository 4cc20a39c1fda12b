/*
 * Handles a student's assignment submissions: cancelling one, building one student's view of the
 * assignments, listing every submission to one assignment, and saving a new submission. Each
 * method opens its own SqlConnection, built from the session's EmpresaID by CNConexiones, and
 * calls a stored procedure through Dapper. Cancelling and saving catch exceptions and report them
 * through AppSession.ErrorMsg; the two listing methods let exceptions reach the caller. The
 * AppResult is created once per instance and reused, so messages added to it by one call are still
 * there on later calls.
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
    public class CNVIRTareaAlumno
    {
        #region Propiedades

        /// <summary>
        /// Session supplied by the caller. Its EmpresaID picks the connection and is passed to
        /// every procedure, and its ErrorMsg list collects error texts.
        /// </summary>
        AppSession _appSession;
        /// <summary>
        /// Created in the constructor and never replaced by these methods, so its Msg list keeps
        /// growing across calls on the same instance.
        /// </summary>
        AppResult _appResult;
        public CNVIRTareaAlumno(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }
        public AppSession appSession
        {
            get
            {
                return _appSession;
            }
            set
            {
                _appSession = value;
            }
        }
        public AppResult appResult
        {
            get
            {
                return _appResult;
            }
            set
            {
                _appResult = value;
            }
        }
        #endregion
        /// <summary>
        /// Only AlumnoID and TareaID of the argument are read. The stored row is looked up again,
        /// and its own state decides the outcome. True means either the row was deleted or no row
        /// was found; false means a message was added to appSession.ErrorMsg.
        /// </summary>
        public bool mpCancelarEnvioTarea(ENTGetTareaAlumno_Result tareaAlumnoID)
        {
            try
            {

                ENTGetTareaAlumno_Result obtenerTareaAlumno = null;
                using (var dbConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // TareaID is sent as a string, the same parameter type that carries a
                    // comma-separated list in mpObtenerTareasPendientesAlumno. If the procedure
                    // returns more than one row, SingleOrDefault throws, and the catch below turns
                    // that into false.
                    obtenerTareaAlumno = dbConexion.Query<ENTGetTareaAlumno_Result>("spGetTareaAlumnoId_VIR", new
                    {
                        AlumnoID = Convert.ToInt32(tareaAlumnoID.AlumnoID),
                        TareaID = Convert.ToString(tareaAlumnoID.TareaID),
                        EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).SingleOrDefault();

                    // When no row matches, nothing is deleted and execution falls through to
                    // return true.
                    if (obtenerTareaAlumno != null)
                    {
                        if (obtenerTareaAlumno.EstadoIDTareaAlumno == "Pendiente")
                        {
                            // Deletes by the TareaAlumnoID read from the database row, not by any
                            // ID taken from the argument.
                            dbConexion.Execute("spDeleteTareaAlumno_VIR", new { TareaAlumnoID = Convert.ToInt32(obtenerTareaAlumno.TareaAlumnoID) }, commandType: CommandType.StoredProcedure);
                        }
                        else if (obtenerTareaAlumno.EstadoIDTareaAlumno == "Entregada")
                        {
                            string msgErrorEntregaTarea = "No puede cancelar la entrega de esta tarea, debido a que paso la fecha y hora de finalizacion de la tarea.";
                            appSession.ErrorMsg.Add(msgErrorEntregaTarea);
                            return false;
                        }
                        else
                        {
                            string msgErrorEstadoTarea = "No se puede cancelar la entrega de esta tarea";
                            appSession.ErrorMsg.Add(msgErrorEstadoTarea);
                            return false;
                        }
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when there is one, since it usually
                // carries the database error.
                var msgError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msgError);
                return false;
            }
        }
        /// <summary>
        /// Returns one entry for each visible assignment that matches the filters, whether or not
        /// the student has a record for it. Entries with a record get its dates, comments, grade
        /// and state. Entries without one get "Expirada" only when the assignment's end time has
        /// passed.
        /// </summary>
        public List<ENTGetTareaAlumno_Result> mpObtenerTareasPendientesAlumno(int alumnoID, int tareaID, short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID)
        {
            List<ENTGetTareaAlumno_Result> listaTareaAlumno = new List<ENTGetTareaAlumno_Result>();
            ENTGetTareaAlumno_Result enTGetTareaAlumno;
            var cnTarea = new CNVIRTarea(appSession);
            // The period, semester, degree, subject, shift and section filters are applied by
            // CNVIRTarea. Only assignments marked visible are kept.
            List<ENTGetTarea_Result> listaTareas = cnTarea.mpObtenerTareas(0, 0, periodoID, semestreID, carreraID, materiaID, turnoID, seccionID).ToList();
            listaTareas = listaTareas.Where(x => x.VisibleTarea == true).ToList(); // Filtramos Tareas Visibles

            string tareaIDEnCadena = string.Empty;

            // Builds the ID list for a single database call. For example, IDs 5, 8 and 12 give
            // "5,8,12," and the trailing comma is cut below, leaving "5,8,12".
            foreach (var row in listaTareas)
            {
                tareaIDEnCadena = tareaIDEnCadena + row.TareaID.ToString() + ",";
            }

            // The length check skips the trim when there are no visible assignments, so Substring
            // never gets a negative length.
            if (tareaIDEnCadena.Length > 0)
            {
                tareaIDEnCadena = tareaIDEnCadena.Substring(0, tareaIDEnCadena.Length - 1);
            }

            List<ENTGetTareaAlumno_Result> listaTareaAlumnoDB = new List<ENTGetTareaAlumno_Result>();

            using (var dbConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // One query fetches the student's records for all the listed assignments, instead
                // of one query per assignment.
                listaTareaAlumnoDB = dbConexion.Query<ENTGetTareaAlumno_Result>("spGetTareaAlumno_VIR", new
                {
                    AlumnoID = alumnoID,
                    TareaID = tareaIDEnCadena,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            foreach (var tareaAlumno in listaTareas)
            {
                // Identifying and descriptive fields come from the assignment itself, so they are
                // filled even when the student has no record.
                enTGetTareaAlumno = new ENTGetTareaAlumno_Result();
                enTGetTareaAlumno.AlumnoID = alumnoID;
                enTGetTareaAlumno.TareaID = Convert.ToInt32(tareaAlumno.TareaID);
                enTGetTareaAlumno.LeccionID = Convert.ToInt32(tareaAlumno.LeccionID);
                enTGetTareaAlumno.PeriodoID = Convert.ToInt16(tareaAlumno.PeriodoID);
                enTGetTareaAlumno.CarreraID = Convert.ToInt16(tareaAlumno.CarreraID);
                enTGetTareaAlumno.SemestreID = Convert.ToByte(tareaAlumno.SemestreID);
                enTGetTareaAlumno.MateriaID = Convert.ToInt16(tareaAlumno.MateriaID);
                enTGetTareaAlumno.TurnoID = Convert.ToByte(tareaAlumno.TurnoID);
                enTGetTareaAlumno.SeccionID = tareaAlumno.SeccionID;
                enTGetTareaAlumno.RegistroNotasID = Convert.ToInt32(tareaAlumno.RegistroNotasID);
                enTGetTareaAlumno.CriterioID = Convert.ToInt32(tareaAlumno.CriterioID);
                enTGetTareaAlumno.TituloTarea = Convert.ToString(tareaAlumno.TituloTarea);
                enTGetTareaAlumno.DescripcionTarea = Convert.ToString(tareaAlumno.DescripcionTarea).Trim();
                enTGetTareaAlumno.Calificable = Convert.ToBoolean(tareaAlumno.Calificable);

                //Agregamos lla fecha de inicio y fin de la Tarea
                var tareaAlumnoFind = listaTareaAlumnoDB.Where(x => x.TareaID == tareaAlumno.TareaID).SingleOrDefault();
                // SingleOrDefault throws if the student has two rows for the same TareaID. Nothing
                // here catches it, so the exception reaches the caller.
                if (tareaAlumnoFind != null)
                {
                    enTGetTareaAlumno.FechaHoraInicioTarea = Convert.ToDateTime(tareaAlumnoFind.FechaHoraInicioTarea);
                    enTGetTareaAlumno.FechaHoraTerminoTarea = Convert.ToDateTime(tareaAlumnoFind.FechaHoraTerminoTarea);
                    enTGetTareaAlumno.TareaAlumnoID = Convert.ToInt32(tareaAlumnoFind.TareaAlumnoID);
                    enTGetTareaAlumno.FechaHoraEntregaTareaAlumno = Convert.ToDateTime(tareaAlumnoFind.FechaHoraEntregaTareaAlumno);
                    enTGetTareaAlumno.FechaHoraCalificacionDocente = Convert.ToDateTime(tareaAlumnoFind.FechaHoraCalificacionDocente);
                    enTGetTareaAlumno.ComentarioAlumno = tareaAlumnoFind.ComentarioAlumno;
                    // An empty or null teacher comment is replaced by fixed placeholder text.
                    enTGetTareaAlumno.ComentarioDocente = String.IsNullOrEmpty(tareaAlumnoFind.ComentarioDocente) ? "Sin comentarios por parte del docente" : tareaAlumnoFind.ComentarioDocente; ;
                    enTGetTareaAlumno.NotaAlumno = tareaAlumnoFind.NotaAlumno;
                    enTGetTareaAlumno.EstadoIDTareaAlumno = tareaAlumnoFind.EstadoIDTareaAlumno;
                }
                else
                {
                    // Compared against local DateTime.Now. An assignment that ended yesterday with
                    // no student record becomes "Expirada". One still open leaves the state as the
                    // new object had it.
                    if (DateTime.Now > tareaAlumno.FechaHoraFin)
                    {
                        enTGetTareaAlumno.EstadoIDTareaAlumno = "Expirada";
                    }
                }
                listaTareaAlumno.Add(enTGetTareaAlumno);
            }
            // Highest TareaID first.
            return listaTareaAlumno.OrderByDescending(x => x.TareaID).ToList();
        }
        /// <summary>
        /// Lists every student record for one assignment. AlumnoID 0 is sent together with the
        /// single TareaID as a string. Each returned row is copied, including the student's full
        /// name and file count, in the order the procedure returns them.
        /// </summary>
        public List<ENTGetTareaAlumno_Result> mpObtenerTareasEntregadasAlumno(int tareaID)
        {

            List<ENTGetTareaAlumno_Result> listaTareaAlumno = new List<ENTGetTareaAlumno_Result>();
            ENTGetTareaAlumno_Result enTGetTareaAlumno;
            List<ENTGetTareaAlumno_Result> listaTareaAlumnoDB = new List<ENTGetTareaAlumno_Result>();
            using (var dbConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaTareaAlumnoDB = dbConexion.Query<ENTGetTareaAlumno_Result>("spGetTareaAlumno_VIR", new
                {
                    AlumnoID = 0,
                    TareaID = tareaID.ToString(),
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            foreach (var tareaAlumno in listaTareaAlumnoDB)
            {
                enTGetTareaAlumno = new ENTGetTareaAlumno_Result();
                enTGetTareaAlumno.AlumnoID = Convert.ToInt32(tareaAlumno.AlumnoID);
                enTGetTareaAlumno.TareaID = Convert.ToInt32(tareaAlumno.TareaID);
                enTGetTareaAlumno.LeccionID = Convert.ToInt32(tareaAlumno.LeccionID);
                enTGetTareaAlumno.PeriodoID = Convert.ToInt16(tareaAlumno.PeriodoID);
                enTGetTareaAlumno.CarreraID = Convert.ToInt16(tareaAlumno.CarreraID);
                enTGetTareaAlumno.SemestreID = Convert.ToByte(tareaAlumno.SemestreID);
                enTGetTareaAlumno.MateriaID = Convert.ToInt16(tareaAlumno.MateriaID);
                enTGetTareaAlumno.TurnoID = Convert.ToByte(tareaAlumno.TurnoID);
                enTGetTareaAlumno.SeccionID = tareaAlumno.SeccionID;
                enTGetTareaAlumno.RegistroNotasID = Convert.ToInt32(tareaAlumno.RegistroNotasID);
                enTGetTareaAlumno.RegistroNotasDetalleID = tareaAlumno.RegistroNotasDetalleID;
                enTGetTareaAlumno.CriterioID = Convert.ToInt32(tareaAlumno.CriterioID);
                enTGetTareaAlumno.TituloTarea = Convert.ToString(tareaAlumno.TituloTarea);
                enTGetTareaAlumno.DescripcionTarea = Convert.ToString(tareaAlumno.DescripcionTarea).Trim();
                enTGetTareaAlumno.Calificable = Convert.ToBoolean(tareaAlumno.Calificable);

                //Agregamos lla fecha de inicio y fin de la Tarea

                enTGetTareaAlumno.FechaHoraInicioTarea = Convert.ToDateTime(tareaAlumno.FechaHoraInicioTarea);
                enTGetTareaAlumno.FechaHoraTerminoTarea = Convert.ToDateTime(tareaAlumno.FechaHoraTerminoTarea);
                enTGetTareaAlumno.TareaAlumnoID = Convert.ToInt32(tareaAlumno.TareaAlumnoID);
                enTGetTareaAlumno.FechaHoraEntregaTareaAlumno = Convert.ToDateTime(tareaAlumno.FechaHoraEntregaTareaAlumno);
                enTGetTareaAlumno.FechaHoraCalificacionDocente = Convert.ToDateTime(tareaAlumno.FechaHoraCalificacionDocente);
                enTGetTareaAlumno.ComentarioAlumno = tareaAlumno.ComentarioAlumno;
                // Unlike the per-student list, an empty teacher comment is passed through
                // unchanged here.
                enTGetTareaAlumno.ComentarioDocente = tareaAlumno.ComentarioDocente;
                enTGetTareaAlumno.EstadoIDTareaAlumno = tareaAlumno.EstadoIDTareaAlumno;

                //Agregamos el nombre del alumno 
                enTGetTareaAlumno.NombresCompletosAlumno = tareaAlumno.NombresCompletosAlumno;
                enTGetTareaAlumno.NotaAlumno = tareaAlumno.NotaAlumno;
                enTGetTareaAlumno.CantidadArchivos = Convert.ToInt32(tareaAlumno.CantidadArchivos);
                listaTareaAlumno.Add(enTGetTareaAlumno);
            }

            return listaTareaAlumno;
        }
        /// <summary>
        /// The argument is not inspected; the result depends only on whether appResult already
        /// holds messages. Because appResult lives as long as the instance, one failed save makes
        /// every later save on the same instance fail.
        /// </summary>
        public bool mlValidarDatos(ENTGetTareaAlumno_Result Tarea)
        {
            if (appResult.Msg.Count > 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Inserts the submission with the session's UsuarioID and returns the shared appResult,
        /// with StatusCode Success or ErrorServidor.
        /// </summary>
        public AppResult mpGrabarTareaAlumno(ENTGetTareaAlumno_Result Tarea)
        {
            if (mlValidarDatos(Tarea) == true)
            {
                try
                {
                    int id = 0;

                    using (var dbConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The procedure is expected to return a single integer. No row gives 0
                        // through SingleOrDefault, and more than one row throws into the catch.
                        id = dbConexion.Query<int>("spAddTareaAlumno_VIR", new
                        {
                            TareaID = Tarea.TareaID,
                            AlumnoID = Tarea.AlumnoID,
                            ComentarioAlumno = Tarea.ComentarioAlumno,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure).SingleOrDefault();

                        // The returned integer overwrites TareaID on the caller's object and then
                        // becomes appResult.IDResult.
                        Tarea.TareaID = id;
                    }

                    appResult.IDResult = Tarea.TareaID;
                    appResult.StatusCode = AppResult.enStatusCode.Success;
                    return appResult;
                }
                catch (Exception ex)
                {
                    // The message goes to both the session and appResult.Msg. This is what makes
                    // mlValidarDatos reject later saves on this instance.
                    var msgError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(msgError);
                    appResult.Msg.Add(msgError);
                    appResult.StatusCode = AppResult.enStatusCode.ErrorServidor;
                    return appResult;
                }
            }
            else
            {
                // No new message is added here; the rejection rests on messages already stored in
                // appResult.Msg.
                appResult.StatusCode = AppResult.enStatusCode.ErrorServidor;
                return appResult;
            }
        }
    }
}
