/*
 * Survey business logic, tied to one AppSession. Every database call reads that session's
 * EmpresaID to choose its connection string, and the session's ErrorMsg list gathers messages for
 * the caller. The readers load surveys, survey detail and question rows, and the two question
 * loaders number each question through OrdenID. The answer methods work in sequence:
 * ObtenerEncuestaAResponderXEncuestaID loads the rows, ValidarRespuestasEncuesta checks them,
 * ObtenerPreguntasRespondidasEnEncuesta turns them into answer records, and
 * mpInsertarEncuestaPersona stores them. Saving a survey runs mlValidarDatos first, then writes
 * the header and the teacher detail rows inside one transaction.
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
    public class CNEncuesta
    {
        public int gEncuestaID;
        /// <summary>
        /// Every method reads the stored session for EmpresaID, and for UsuarioID and SucursalID on
        /// insert, and reports failures through its ErrorMsg list, so a session must be supplied
        /// before any call.
        /// </summary>
        public CNEncuesta(AppSession sessionApp) { appSession = sessionApp; }
        private AppSession _appSession;
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Loads surveys through the getListEncuestaAll procedure, filtered by the given survey id
        /// and the session's company. It then fills each survey's DescriDirigidoA from the HardData
        /// lookup list.
        /// </summary>
        public List<ENTEncuesta> mpObtenerEncuestasAll(int encuestaID)
        {
            List<ENTEncuesta> listaPost = new List<ENTEncuesta>();
            HardData hardData = new HardData();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaPost = cn.Query<ENTEncuesta>("getListEncuestaAll", new { EncuestaID = encuestaID,EmpresaID = appSession.EmpresaID},
                    commandType: CommandType.StoredProcedure).ToList();
            }

            List<ENTTGEN> DirigidoAEncuesta = hardData.mpObtenerDirigidoAEncuesta();

            foreach (var encuesta in listaPost)
            {
                // Matches the survey's DirigidoA code against CampoID. SingleOrDefault throws if
                // two lookup entries share one CampoID. A survey with no matching entry keeps
                // whatever DescriDirigidoA the query mapped.
                var tgen = DirigidoAEncuesta.Where(c => c.CampoID == encuesta.DirigidoA).SingleOrDefault();
                if (tgen != null)
                {
                    encuesta.DescriDirigidoA = tgen.Descripcion;
                }
            }

            return listaPost;
        }

        /// <summary>
        /// Marks a survey as published by passing "S" to updPublicarEncuesta. Returns false and
        /// queues the innermost available exception message instead of throwing.
        /// </summary>
        public bool mpPublicarEncuesta(int encuestaID)
        {
            try
            {
                using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cn.Execute("updPublicarEncuesta", new { Publicada = "S", EncuestaID = encuestaID });

                }
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when one exists, because it usually
                // carries the database error text. The same pattern appears in every catch block
                // here.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Calls the same procedure as mpPublicarEncuesta with "N", so the publish and unpublish
        /// paths share one database routine and differ only in the flag.
        /// </summary>
        public bool mpDespublicarEncuesta(int encuestaID)
        {
            try
            {
                using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cn.Execute("updPublicarEncuesta", new { Publicada = "N", EncuestaID = encuestaID });

                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the GetDatosEncuesta procedure's rows for one survey. Exceptions are not caught
        /// here and reach the caller.
        /// </summary>
        public List<ENTGetDatosEncuesta_Result> mpObtenerDatosEncuesta(int encuestaID)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return cn.Query<ENTGetDatosEncuesta_Result>("GetDatosEncuesta", new { EncuestaID = encuestaID }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Returns the subject and teacher detail rows that mpGrabarEncuesta writes for "DOC"
        /// surveys.
        /// </summary>
        public List<ENTEncuestaDetalle> mpObtenerDetalleEncuesta(int encuestaID)
        {
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return cn.Query<ENTEncuestaDetalle>("GetEncuestaDetalleMateriasDocente", new { EncuestaID = encuestaID }).ToList();
            }
        }

        /// <summary>
        /// Lists the surveys still pending for a person, filtered by the DirigidoA audience code
        /// the caller passes.
        /// </summary>
        public List<ENTEncuestasPendientes> mpObtenerEncuestasPendientesPersona(int personaID, string dirigidoA)
        {
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                return cn.Query<ENTEncuestasPendientes>("GetEncuestasPendientesPersona", new { PersonaID = personaID, DirigidoA = dirigidoA }).ToList();
            }
        }

        public List<ENTEncuestaPersona> mpObtenerEncuestasRespondidasInsercionLaboral(int personaID)
        {
            List<ENTEncuestaPersona> resultado = new List<ENTEncuestaPersona>();
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                resultado = cn.Query<ENTEncuestaPersona>("GetEncuestasRespondidasPorPersonaIns", new { PersonaID = personaID }).ToList();
            }
            return resultado;
        }

        /// <summary>
        /// Checks that every question has an answer, handling each question type by its own rule.
        /// It clears ErrorMsg first and adds one message per unanswered question, labelled with the
        /// OrdenID that the question loaders assigned. Returns true only when no message was added.
        /// Rows whose type is not SLM, SLS, OTR, CMB or TXS are never checked.
        /// </summary>
        public bool ValidarRespuestasEncuesta(List<ENTGetEncuestarPersona_Result> _listaPreguntasRespuestas)
        {
            appSession.ErrorMsg.Clear();

            // Splits the rows by question type code. Each question arrives as one row per option,
            // so a question is answered when any of its rows meets that type's rule.
            var selectMultiple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "SLM").ToList();
            var selectSimple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "SLS").ToList();
            var otraRespuesta = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "OTR").ToList();
            var seleccionCombo = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "CMB").ToList();
            var textSimple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "TXS").ToList();

            // Group then FirstOrDefault keeps one representative row per question, ordered by
            // OrdenID. Messages therefore come out by type first and by question number within
            // each type.
            foreach (var item in selectMultiple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                // For SLM, SLS and OTR a question counts as answered when at least one of its
                // option rows has IsChecked set. Example: an SLS question with OrdenID 4 and three
                // unchecked options produces "Respuesta no seleccionada en la pregunta número: 4".
                if (selectMultiple.Where(c => c.PreguntaID == item.PreguntaID && c.IsChecked == true).ToList().Count == 0)
                {
                    appSession.ErrorMsg.Add("Respuesta no seleccionada en la pregunta número: " + item.OrdenID);
                }
            }

            foreach (var item in selectSimple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                if (selectSimple.Where(c => c.PreguntaID == item.PreguntaID && c.IsChecked == true).ToList().Count == 0)
                {
                    appSession.ErrorMsg.Add("Respuesta no seleccionada en la pregunta número: " + item.OrdenID);
                }
            }

            foreach (var item in otraRespuesta.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                if (otraRespuesta.Where(c => c.PreguntaID == item.PreguntaID && c.IsChecked == true).ToList().Count == 0)
                {
                    appSession.ErrorMsg.Add("Respuesta no seleccionada en la pregunta número: " + item.OrdenID);
                }
            }

            foreach (var item in seleccionCombo.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                // Combo questions are judged by SelectedRespuestaID rather than IsChecked. Zero or
                // a negative id means nothing was chosen.
                if (seleccionCombo.Where(c => c.PreguntaID == item.PreguntaID && c.SelectedRespuestaID > 0).ToList().Count == 0)
                {
                    appSession.ErrorMsg.Add("Respuesta no seleccionada en la pregunta número: " + item.OrdenID);
                }
            }

            foreach (var item in textSimple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                // Free-text questions read only the first entry of TextoRespuestas. Each TXS row
                // must carry at least one entry, or the indexer throws.
                if (textSimple.Where(c => c.PreguntaID == item.PreguntaID && !string.IsNullOrEmpty(c.TextoRespuestas[0])).ToList().Count == 0)
                {
                    appSession.ErrorMsg.Add("Respuesta no seleccionada en la pregunta número: " + item.OrdenID);
                }
            }

            // ErrorMsg was cleared at the start, so any entry now present came from the checks
            // above.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds the answer records to store for one person from the filled-in question rows. Each
        /// record carries the survey and question ids plus the person's type and id. How many
        /// records a question produces depends on its type, and unanswered questions produce none.
        /// Clears ErrorMsg but never adds to it.
        /// </summary>
        public List<ENTEncuestaPersona> ObtenerPreguntasRespondidasEnEncuesta(string tipoPersona, int personaID, List<ENTGetEncuestarPersona_Result> _listaPreguntasRespuestas)
        {
            appSession.ErrorMsg.Clear();
            List<ENTEncuestaPersona> listaRespuestas = new List<ENTEncuestaPersona>();
            ENTEncuestaPersona encuestaPersona;

            var selectMultiple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "SLM").ToList();
            var selectSimple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "SLS").ToList();
            var otraRespuesta = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "OTR").ToList();
            var seleccionCombo = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "CMB").ToList();
            var textSimple = _listaPreguntasRespuestas.Where(c => c.TipoPreguntaID == "TXS").ToList();

            // SLM questions give exactly one record per question. It takes SelectedRespuestaID
            // from the question's first row, not the ids of the checked rows.
            foreach (var item in selectMultiple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                if (selectMultiple.Where(c => c.PreguntaID == item.PreguntaID && c.IsChecked == true).ToList().Count > 0)
                {
                    encuestaPersona = new ENTEncuestaPersona();
                    encuestaPersona.EncuestaID = item.EncuestaID;
                    encuestaPersona.PreguntaID = item.PreguntaID;
                    encuestaPersona.RespuestaID = item.SelectedRespuestaID;
                    encuestaPersona.TipoPersonaID = tipoPersona;
                    encuestaPersona.PersonaID = personaID;
                    listaRespuestas.Add(encuestaPersona);
                }
            }

            // SLS questions give one record per checked option row, each using that row's own
            // RespuestaID.
            foreach (var item in selectSimple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                foreach (var item2 in selectSimple.Where(c => c.PreguntaID == item.PreguntaID && c.IsChecked == true).ToList())
                {
                    var respuesta = new ENTEncuestaPersona();
                    respuesta.EncuestaID = item.EncuestaID;
                    respuesta.PreguntaID = item.PreguntaID;
                    respuesta.RespuestaID = item2.RespuestaID;
                    respuesta.TipoPersonaID = tipoPersona;
                    respuesta.PersonaID = personaID;
                    listaRespuestas.Add(respuesta);
                }
            }

            // OTR questions use the SelectedRespuestaID > 0 rule here, while
            // ValidarRespuestasEncuesta tests IsChecked for them. Each qualifying row gives one
            // record.
            foreach (var item in otraRespuesta.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                foreach (var item2 in otraRespuesta.Where(c => c.PreguntaID == item.PreguntaID && c.SelectedRespuestaID > 0).ToList())
                {
                    encuestaPersona = new ENTEncuestaPersona();
                    encuestaPersona.EncuestaID = item.EncuestaID;
                    encuestaPersona.PreguntaID = item.PreguntaID;
                    encuestaPersona.RespuestaID = item2.SelectedRespuestaID;
                    encuestaPersona.TipoPersonaID = tipoPersona;
                    encuestaPersona.PersonaID = personaID;
                    listaRespuestas.Add(encuestaPersona);
                }
            }

            // Combo questions give one record per row with a positive SelectedRespuestaID.
            foreach (var item in seleccionCombo.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                foreach (var item2 in seleccionCombo.Where(c => c.PreguntaID == item.PreguntaID && c.SelectedRespuestaID > 0).ToList())
                {
                    encuestaPersona = new ENTEncuestaPersona();
                    encuestaPersona.EncuestaID = item.EncuestaID;
                    encuestaPersona.PreguntaID = item.PreguntaID;
                    encuestaPersona.RespuestaID = item2.SelectedRespuestaID;
                    encuestaPersona.TipoPersonaID = tipoPersona;
                    encuestaPersona.PersonaID = personaID;
                    listaRespuestas.Add(encuestaPersona);
                }
            }

            // Free-text questions give at most one record. The text goes into OtraRespuesta and
            // RespuestaID is left at its default.
            foreach (var item in textSimple.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.OrdenID).ToList())
            {
                var listaRespuesta = textSimple.Where(c => c.PreguntaID == item.PreguntaID && !string.IsNullOrEmpty(c.TextoRespuestas[0])).ToList();
                if (listaRespuesta.Count > 0)
                {
                    var respuesta = new ENTEncuestaPersona();
                    respuesta.EncuestaID = item.EncuestaID;
                    respuesta.PreguntaID = item.PreguntaID;
                    // If several rows of the question have text, only the first one's text is
                    // kept.
                    respuesta.OtraRespuesta = listaRespuesta[0].TextoRespuestas[0];
                    respuesta.TipoPersonaID = tipoPersona;
                    respuesta.PersonaID = personaID;
                    listaRespuestas.Add(respuesta);
                }
            }

            return listaRespuestas;
        }

        /// <summary>
        /// Stores answer records through AddEncuestaPersona. Dapper runs the procedure once for
        /// each element of the projected sequence. Returns false for a null or empty list without
        /// adding a message. Database exceptions are not caught, so any failure reaches the caller.
        /// </summary>
        public bool mpInsertarEncuestaPersona(List<ENTEncuestaPersona> lista)
        {
            if (lista == null || lista.Count == 0)
            {
                return false;
            }

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The projection passes only these eight properties, so they alone reach the
                // procedure as parameters.
                cn.Execute("AddEncuestaPersona", lista.Select(x => new { x.EncuestaID, x.PreguntaID, x.RespuestaID, x.OtraRespuesta, x.TipoPersonaID, x.PersonaID, x.SucursalID, x.EmpresaID }),
                commandType: CommandType.StoredProcedure);
            }

            return true;
        }

        /// <summary>
        /// Deletes a survey through DelEncuestaByID. ErrorMsg is cleared first so that after a
        /// false result it holds only this failure's message.
        /// </summary>
        public bool mpEliminarEncuesta(int encuestaID)
        {
            appSession.ErrorMsg.Clear();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                try
                {
                    cn.Execute("DelEncuestaByID", new { EncuestaID = encuestaID });
                    return true;
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Validates a survey before saving. It clears ErrorMsg, gathers every applicable message
        /// and returns false if any was added. For "DOC" surveys it may replace a null detail list
        /// with an empty one, changing the caller's object.
        /// </summary>
        public bool mlValidarDatos(ENTEncuesta _Encuesta)
        {
            appSession.ErrorMsg.Clear();

            CNSistema _Tgen = new CNSistema(appSession);

            // NombreEncuesta must not be null, since Trim is called on it directly.
            if (_Encuesta.NombreEncuesta.Trim() == string.Empty) { appSession.ErrorMsg.Add("Debe ingresar el nombre de la encuesta."); }

            // Only a start strictly later than the end is rejected. Equal start and end times pass
            // this check.
            if (_Encuesta.FechaHoraInicio > _Encuesta.FechaHoraFin)
            {
                appSession.ErrorMsg.Add("La fecha de inicio de la encuesta no puede ser menor o igual a la fecha final.");
            }

            // Year 1 is the year of default(DateTime), so this catches a start date that was never
            // set. The same reasoning applies to the end date below.
            if (_Encuesta.FechaHoraInicio.Year == 1)
            {
                appSession.ErrorMsg.Add("Debe ingresar la fecha inicial de la encuesta.");
            }

            if (_Encuesta.FechaHoraFin.Year == 1)
            {
                appSession.ErrorMsg.Add("Debe ingresar la fecha final de la encuesta.");
            }

            // Teacher-directed surveys need at least one detail row, and every detail row needs a
            // nonzero DocenteID.
            if (_Encuesta.DirigidoA == "DOC")
            {
                if (_Encuesta.ENTEncuestaDetalle == null)
                {
                    _Encuesta.ENTEncuestaDetalle = new List<ENTEncuestaDetalle>();
                }

                if (_Encuesta.ENTEncuestaDetalle.Count == 0)
                {
                    appSession.ErrorMsg.Add("Debe seleccionar la materia y docente para la encuesta");
                }

                foreach (ENTEncuestaDetalle item in _Encuesta.ENTEncuestaDetalle)
                {
                    // On the first detail row without a teacher, it adds one message and returns
                    // at once. Several such rows still produce a single message.
                    if (item.DocenteID == 0)
                    {
                        appSession.ErrorMsg.Add("En detalle debe seleccionar docente a encuestar");
                        return false;
                    }
                }
            }

            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        /// <summary>
        /// Inserts a new survey when EncuestaID is 0, otherwise updates it. Header and teacher
        /// detail are written in one transaction, so a failure rolls back both. Returns false when
        /// validation fails, leaving the messages in ErrorMsg. On a database error it also returns
        /// false, with the message added.
        /// </summary>
        public bool mpGrabarEncuesta(ENTEncuesta encuesta)
        {
            var _entEncuesta = encuesta;
            // This check runs before mlValidarDatos and does not clear ErrorMsg. Any earlier
            // messages therefore remain beside this one.
            if (_entEncuesta.FechaHoraInicio.Year == 1)
            {
                appSession.ErrorMsg.Add("Debe ingresar la fecha de inicio de la encuesta");
                return false;
            }

            if (mlValidarDatos(_entEncuesta))
            {
                // Validation just passed, so the list holds no messages. Clearing it keeps the
                // catch block's entry as the only one.
                appSession.ErrorMsg.Clear();
                using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cn.Open();
                    // The connection is opened explicitly because BeginTransaction needs an open
                    // connection. Every command below passes tran so it joins the transaction.
                    using (IDbTransaction tran = cn.BeginTransaction())
                    {
                        try
                        {
                            if (_entEncuesta.EncuestaID == 0)
                            {
                                // QuerySingle expects the insert procedure to return exactly one
                                // row holding the new survey id. That id then becomes the
                                // EncuestaID of every detail row.
                                var encuestaid = cn.QuerySingle<int>("InsertTENCEncuest",
                                 new
                                 {
                                     _entEncuesta.DirigidoA,
                                     NombreEncuesta = _entEncuesta.NombreEncuesta.ToUpper(),
                                     _entEncuesta.FechaHoraInicio,
                                     _entEncuesta.FechaHoraFin,
                                     _entEncuesta.Instrucciones,
                                     _entEncuesta.PlanEstudiosID,
                                     _entEncuesta.PlanEstudiosDetalleID,
                                     _entEncuesta.DocenteID,
                                     _entEncuesta.MateriaID,
                                     Publicada = "N",
                                     appSession.UsuarioID,
                                     appSession.SucursalID,
                                     appSession.EmpresaID
                                 },
                                commandType: CommandType.StoredProcedure, transaction: tran);

                                // Both the insert and update branches test DirigidoA. Teacher and
                                // subject rows are written here only when DirigidoA equals "DOC".
                                if (_entEncuesta.DirigidoA == "DOC")
                                {
                                    var encuestaDetalle = _entEncuesta.ENTEncuestaDetalle.Select(c => new { EncuestaID = encuestaid, c.MateriaID, c.DocenteID }).ToList();
                                    cn.Execute("sqlpInsertTENCEncuestDoc", encuestaDetalle, commandType: CommandType.StoredProcedure, transaction: tran);
                                }
                            }
                            else
                            {
                                // On update the existing teacher rows are deleted before the new
                                // set is inserted, so the stored detail always matches the
                                // submitted list instead of accumulating duplicates.
                                if (_entEncuesta.DirigidoA == "DOC")
                                {
                                    cn.Execute("DelTENCEncuestDocByID", new { EncuestaID = _entEncuesta.EncuestaID }, transaction: tran);
                                }

                                var filtros = new
                                {
                                    EncuestaID = _entEncuesta.EncuestaID,
                                    _entEncuesta.DirigidoA,
                                    NombreEncuesta = _entEncuesta.NombreEncuesta.ToUpper(),
                                    _entEncuesta.FechaHoraInicio,
                                    _entEncuesta.FechaHoraFin,
                                    _entEncuesta.Instrucciones,
                                    _entEncuesta.PlanEstudiosID,
                                    _entEncuesta.PlanEstudiosDetalleID,
                                    _entEncuesta.DocenteID,
                                    _entEncuesta.MateriaID,
                                    appSession.UsuarioID
                                };

                                if (_entEncuesta.DirigidoA == "DOC")
                                {
                                    var encuestaDetalle = _entEncuesta.ENTEncuestaDetalle.Select(c => new { EncuestaID = _entEncuesta.EncuestaID, c.MateriaID, c.DocenteID }).ToList();
                                    cn.Execute("sqlpInsertTENCEncuestDoc", encuestaDetalle, commandType: CommandType.StoredProcedure, transaction: tran);
                                }

                                // The header update runs after the detail rows are rewritten. All
                                // three steps commit or roll back together.
                                cn.Execute("updTENCEncuest", filtros, commandType: CommandType.StoredProcedure, transaction: tran);
                            }

                            tran.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The message is recorded first, then the transaction is rolled back,
                            // so no partial header or detail survives.
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            tran.Rollback();
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Loads a survey's question and answer rows and numbers the questions for display.
        /// Questions are ordered by SeccionID, then PreguntaID, and numbered from 1. Every row of a
        /// question then gets that question's number.
        /// </summary>
        public List<ENTGetEncuestaPreguntasRespuestas_Result> ObtenerPreguntasRespuestas(int encuestaID)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var resultado = cn.Query<ENTGetEncuestaPreguntasRespuestas_Result>("GetEncuestaPreguntasRespuestas", new { EncuestaID = encuestaID }, commandType: CommandType.StoredProcedure);

                // Example: questions 7 in section 2, and 3 and 5 in section 1, are numbered 3 → 1,
                // 5 → 2, 7 → 3.
                var resultadoOrden = resultado.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.SeccionID).ThenBy(c => c.PreguntaID).ToList();
                var ordenPregunta = 1;

                foreach (var item in resultadoOrden)
                {
                    item.OrdenID = ordenPregunta;
                    ordenPregunta++;
                }

                // Copies each question's number onto all of its rows. Indexing [0] is safe because
                // every PreguntaID in resultado also appears in resultadoOrden.
                foreach (var item in resultado)
                {
                    item.OrdenID = resultadoOrden.Where(c => c.PreguntaID == item.PreguntaID).ToList()[0].OrdenID;
                }

                return resultado.ToList();
            }

        }

        /// <summary>
        /// Loads the rows a person fills in and numbers the questions the same way
        /// ObtenerPreguntasRespuestas does. The OrdenID values set here are the ones
        /// ValidarRespuestasEncuesta quotes in its messages.
        /// </summary>
        public List<ENTGetEncuestarPersona_Result> ObtenerEncuestaAResponderXEncuestaID(int encuestaID)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var resultado = cn.Query<ENTGetEncuestarPersona_Result>("GetDatosRespuestasEncuestaXEncuestaID", new { EncuestaID = encuestaID }, commandType: CommandType.StoredProcedure);

                var resultadoOrden = resultado.GroupBy(c => c.PreguntaID).Select(c => c.FirstOrDefault()).OrderBy(c => c.SeccionID).ThenBy(c => c.PreguntaID).ToList();
                var ordenPregunta = 1;

                foreach (var item in resultadoOrden)
                {
                    item.OrdenID = ordenPregunta;
                    ordenPregunta++;
                }

                foreach (var item in resultado)
                {
                    item.OrdenID = resultadoOrden.Where(c => c.PreguntaID == item.PreguntaID).ToList()[0].OrdenID;
                }

                return resultado.ToList();
            }
        }

        /// <summary>
        /// Adds one question and its answer options in one transaction. The new question id
        /// returned by the first procedure links each option row. Returns false with a message when
        /// the question text is empty or when any database step fails.
        /// </summary>
        public bool GuardarPreguntaRespuestas(ENTEncuestaPregunta datosPregunta)
        {
            var _data = datosPregunta;
            // This early exit does not clear ErrorMsg, so earlier messages stay alongside this
            // one.
            if (string.IsNullOrEmpty(_data.DescripcionPregunta))
            {
                appSession.ErrorMsg.Add("Debe ingresar la pregunta");
                return false;
            }

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                using (IDbTransaction tran = cn.BeginTransaction())
                {
                    try
                    {
                        var preguntaID = cn.QuerySingle<int>("InsertTENCEncuestPregunta", new { _data.EncuestaID, _data.TipoPreguntaID, _data.DescripcionPregunta }, commandType: CommandType.StoredProcedure, transaction: tran);
                        // Runs the option procedure once per entry in PreguntaDetalleRespuesta. A
                        // null list throws inside the try, so that case also ends in rollback and
                        // a false result.
                        cn.Execute("sqpInsertTENCEncuestPreguntaDetalleResp",
                        _data.PreguntaDetalleRespuesta.Select(c => new { PreguntaID = preguntaID, EncuestaID = _data.EncuestaID, Descripcion = c.DescripcionRespuesta, c.Puntaje }).ToList(), commandType: CommandType.StoredProcedure, transaction: tran);
                        tran.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Rollback removes the question row already inserted, so no question is
                        // left without its options.
                        tran.Rollback();
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        return false;
                    }
                }
            }
        }
    }
}
