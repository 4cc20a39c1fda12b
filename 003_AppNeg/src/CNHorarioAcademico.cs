/*
 * Reads, updates, checks and saves academic timetable rows in a per-company SQL Server database
 * through Dapper. It also fills each row it reads with display text for calendar views. All
 * methods share the AppSession held by the class: its EmpresaID picks the connection string, its
 * UsuarioID and SucursalID are written with changes, and its ErrorMsg list carries failure text
 * back to the caller. Update and save methods catch exceptions, record a message and return false,
 * while the read methods let exceptions reach the caller. mpGrabarHorario runs mlValidarDatos
 * itself, while mlValidarDatosAntesDeGrabar is a separate overlap check that reads stored rows
 * through mpObtenerHorarioPorPlanEstudiosDetalleID.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using StringTable = AppNeg.Localizer;

namespace AppNeg
{
    /// <summary>
    /// Each method that touches the database opens its own connection inside a using block and
    /// disposes it before returning. An instance therefore keeps no database state between calls;
    /// the session is the only thing it holds.
    /// </summary>
    public class CNHorarioAcademico
    {
        /// <summary>
        /// Backing store for appSession. It is read afresh on each call, so replacing the session
        /// through the property sends later calls to another company, user or error list.
        /// </summary>
        private AppSession _appSession;

        /// <summary>
        /// The session is stored as given and nothing checks it for null. A null session shows up
        /// only when a method first reads EmpresaID or ErrorMsg.
        /// </summary>
        public CNHorarioAcademico(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession { get => _appSession; set => _appSession = value; }

        /// <summary>
        /// Saves the date, week, weekday and start and end times of one timetable row through a
        /// stored procedure. SemanaID and DiaID are written back onto the passed object before the
        /// save, so the caller sees the new values even when the save fails.
        /// </summary>
        public bool mpActualizarItemHorario(ENTGetHorarioAcademico_Result itemHorario)
        {
            // The week number comes from CNFunciones, measured against the row's own FechaInicio
            // to FechaFin range. The weekday comes from the day, month and year of Fecha. Both
            // steps run outside the try block, so a null Fecha (read through Fecha.Value on the
            // next line) or a value that does not fit a byte throws to the caller instead of being
            // added to ErrorMsg.
            itemHorario.SemanaID = Convert.ToByte(CNFunciones.mpObtenerNroSemana(Convert.ToDateTime(itemHorario.Fecha), Convert.ToDateTime(itemHorario.FechaInicio), Convert.ToDateTime(itemHorario.FechaFin)));
            itemHorario.DiaID = Convert.ToByte(CNFunciones.mpDiaDeSemana(Convert.ToInt32(itemHorario.Fecha.Value.Day), Convert.ToInt32(itemHorario.Fecha.Value.Month), Convert.ToInt32(itemHorario.Fecha.Value.Year)));

            try
            {
                // The connection string is chosen by the session's company id. Dapper opens the
                // closed connection for the single Execute, and the using block disposes it
                // afterward.
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Dapper matches the anonymous object's property names to the procedure's
                    // parameters, so renaming a property changes which parameter it fills.
                    // UsuarioID comes from the session, not from the row.
                    var arrParam = new
                    { HorarioAcademicoID = itemHorario.HorarioAcademicoID, SemanaID = itemHorario.SemanaID, Fecha = itemHorario.Fecha, DiaID = itemHorario.DiaID, HoraInicio = itemHorario.HoraInicio, HoraFin = itemHorario.HoraFin, UsuarioID = appSession.UsuarioID };
                    objSQLCnn.Execute(StringTable.ayp(-2019962503), arrParam, null, null, CommandType.StoredProcedure);
                }

                // True only means Execute did not throw. The affected-row count is not read, so an
                // id that matches no row still returns true.
                return true;
            }
            catch (Exception ex)
            {
                // Records the inner exception's message when there is one, otherwise the
                // exception's own message. ErrorMsg is not cleared first, so text left by earlier
                // calls stays beside it.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the classroom of one timetable row through a stored procedure and passes the
        /// session user along. Any failure returns false, with the message added to ErrorMsg.
        /// </summary>
        public bool mpActualizarAula(int horarioAcademicoID, short aulaID)
        {
            try
            {
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { HorarioAcademicoID = horarioAcademicoID, AulaID = aulaID, UsuarioID = appSession.UsuarioID };
                    objSQLCnn.Execute(StringTable.ayp(-2019962607), arrParam, null, null, CommandType.StoredProcedure);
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
        /// Sets a row's topic. Unlike mpActualizarTema, no command type is given and no UsuarioID
        /// is passed.
        /// </summary>
        public bool mpActualizarTemaHorario(int horarioAcademicoID, int temaID)
        {
            try
            {
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { TemaID = temaID, HorarioAcademicoID = horarioAcademicoID };
                    // With no command type, Dapper sends the table string as plain command text,
                    // with TemaID and HorarioAcademicoID as its parameters.
                    objSQLCnn.Execute(StringTable.ayp(-2019962171), arrParam);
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
        /// Makes the same topic change as mpActualizarTemaHorario, but calls a stored procedure and
        /// adds the session's UsuarioID to the parameters.
        /// </summary>
        public bool mpActualizarTema(int horarioAcademicoID, int temaID)
        {
            try
            {
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { HorarioAcademicoID = horarioAcademicoID, TemaID = temaID, UsuarioID = appSession.UsuarioID };
                    objSQLCnn.Execute(StringTable.ayp(-2019962177), arrParam, null, null, CommandType.StoredProcedure);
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
        /// Deletes one timetable row through a stored procedure. The plan detail id is sent
        /// together with the row id.
        /// </summary>
        public bool mpEliminarItemHorario(int horarioAcademicoID, int planEstudiosDetalleID)
        {
            try
            {
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { HorarioAcademicoID = horarioAcademicoID, PlanEstudiosDetalleID = planEstudiosDetalleID };
                    objSQLCnn.Execute(StringTable.ayp(-2019962285), arrParam, null, null, CommandType.StoredProcedure);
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
        /// Reads timetable rows for a plan, plan detail, teacher list, classroom list and optional
        /// date range, then fills the display fields of each row. The teacher and classroom lists
        /// travel as single strings, and the company id is sent as well.
        /// mlValidarDatosAntesDeGrabar calls this with zero ids and empty lists to read a whole
        /// date range; how those values filter is decided by the procedure. Exceptions are not
        /// caught here.
        /// </summary>
        public List<ENTGetHorarioAcademico_Result> mpObtenerHorarioPorPlanEstudiosDetalleID(int planEstudiosID, int planEstudiosDetalleID, string listaDocentesID, string listaAulasID, DateTime? fechaIni, DateTime? fechaFin)
        {
            // The culture is built with useUserOverride set to false, so title casing follows the
            // culture's own defaults and not the machine's regional settings.
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            List<ENTGetHorarioAcademico_Result> objListado = new List<ENTGetHorarioAcademico_Result>();

            using (IDbConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var arrParam = new
                { PlanEstudiosID = planEstudiosID, PlanEstudiosDetalleID = planEstudiosDetalleID, ListaDocentesID = listaDocentesID, FechaIni = fechaIni, FechaFin = fechaFin, ListaAulasID = listaAulasID, EmpresaID = appSession.EmpresaID };
                // Buffered is true, so every row is read into memory before the connection is
                // disposed and the loop below works on a closed connection.
                objListado = objSQLCnn.Query<ENTGetHorarioAcademico_Result>(StringTable.ayp(-2019906389), arrParam, null, true, null, CommandType.StoredProcedure).ToList();
            }

            foreach (ENTGetHorarioAcademico_Result objItem in objListado)
            {
                // Keeps the first five characters of each time's text, joined by a table string.
                // For example, a start that prints as 08:30:00 and an end of 10:00:00 give 08:30,
                // the joiner, then 10:00. Each time's text needs at least five characters for
                // Substring to succeed.
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                // Unlike HoraInicioFin, this keeps the full time text, seconds included, on the
                // line under the teacher's name.
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                // The date is written with the current culture's short date pattern, followed by a
                // table string and the time. Convert.ToDateTime then parses the result under that
                // same current culture, and that shared culture is what lets the text become one
                // DateTime.
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp( -2019897203) + objItem.HoraFin.ToString());
                // Names are lowered before ToTitleCase because ToTitleCase leaves words written
                // entirely in capitals unchanged. For example, "ALGEBRA LINEAL" becomes "Algebra
                // Lineal". A null NombreTema becomes an empty last line, while a null
                // NombreMateria would throw on ToString.
                objItem.DescripcionHorarioDocente = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower());
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                // The group view lists career, subject, teacher and section, then a table-string
                // label in front of the classroom name.
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                // The student view puts the times first. For the address it uses DireccionAulaAux
                // untrimmed when that has text, otherwise DireccionAula. It is built before the
                // next line overwrites DireccionAula.
                objItem.DescripcionHorarioAlumno = string.Concat(objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString(), Environment.NewLine, objItem.NombreCarrera, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()), Environment.NewLine, objItem.AliasSeccion, Environment.NewLine, objItem.NombreAula, Environment.NewLine, string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreCompletoDocente.ToString().ToLower()), Environment.NewLine, objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower()));
                // When DireccionAulaAux has text it replaces DireccionAula, trimmed, so callers
                // read the address from one field.
                objItem.DireccionAula = string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux.Trim();
            }

            // Rows sharing a HorarioAcademicoID collapse to the first one the query returned, and
            // the result is then sorted by start time alone. Dates are not part of the sort, so
            // rows from different days interleave by hour. OrderBy is stable, so equal start times
            // keep the query's order.
            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Shapes rows the same way as mpObtenerHorarioPorPlanEstudiosDetalleID, but filters by
        /// period, semester, career, subject, shift, section and optional dates, and returns
        /// ENTGetHorarioAcademicoParametros_Result rows.
        /// </summary>
        public List<ENTGetHorarioAcademicoParametros_Result> mpObtenerHorarioDocentePorParametros(short periodoID, byte semestreID, short carreraID, short materiaID, byte turnoID, string seccionID, DateTime? fechaIni, DateTime? fechaFin)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            List<ENTGetHorarioAcademicoParametros_Result> objListado = new List<ENTGetHorarioAcademicoParametros_Result>();

            // The company id goes both into the connection string and into the parameters, so the
            // procedure receives it explicitly as well.
            using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var arrParam = new
                { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, FechaIni = fechaIni, FechaFin = fechaFin, EmpresaID = appSession.EmpresaID };
                objListado.AddRange(objSQLCnn.Query<ENTGetHorarioAcademicoParametros_Result>(StringTable.ayp(-2019962349), arrParam, null, true, null, CommandType.StoredProcedure).ToList());
            }

            foreach (ENTGetHorarioAcademicoParametros_Result objItem in objListado)
            {
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraFin.ToString());
                objItem.DescripcionHorarioDocente = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower());
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                // Uses the same address choice as the plan-detail read: a non-empty
                // DireccionAulaAux takes precedence over DireccionAula.
                objItem.DescripcionHorarioAlumno = string.Concat(objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString(), Environment.NewLine, objItem.NombreCarrera, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()), Environment.NewLine, objItem.AliasSeccion, Environment.NewLine, objItem.NombreAula, Environment.NewLine, string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreCompletoDocente.ToString().ToLower()), Environment.NewLine, objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower()));
                objItem.DireccionAula = string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux.Trim();
            }

            // Applies the same first-wins collapse by HorarioAcademicoID and start-time sort as
            // the other reads.
            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Reads one student's timetable for a period. Its display fields match the other reads,
        /// except that DescripcionHorarioAlumno has no address line and DireccionAula is not
        /// overwritten. The address from the query therefore passes through unchanged.
        /// </summary>
        public List<ENTGetHorarioAcademicoAlumno_Result> mpObtenerHorarioAlumno(short periodoID, int alumnoID)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            List<ENTGetHorarioAcademicoAlumno_Result> objListado = new List<ENTGetHorarioAcademicoAlumno_Result>();

            using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var arrParam = new
                { AlumnoID = alumnoID, PeriodoID = periodoID, EmpresaID = appSession.EmpresaID };
                // The procedure is filtered by student, period and company.
                objListado.AddRange(objSQLCnn.Query<ENTGetHorarioAcademicoAlumno_Result>(StringTable.ayp(-2019961918), arrParam, null, true, null, CommandType.StoredProcedure).ToList());
            }

            foreach (ENTGetHorarioAcademicoAlumno_Result objItem in objListado)
            {
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp( -2019897203) + objItem.HoraFin.ToString());
                objItem.DescripcionHorarioDocente = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower());
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                // The student text here runs from the times through career, subject, section,
                // classroom, teacher and topic, with no address between classroom and teacher.
                objItem.DescripcionHorarioAlumno = string.Concat(objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString(), Environment.NewLine, objItem.NombreCarrera, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()), Environment.NewLine, objItem.AliasSeccion, Environment.NewLine, objItem.NombreAula, Environment.NewLine, objTextInfo.ToTitleCase(objItem.NombreCompletoDocente.ToString().ToLower()), Environment.NewLine, objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower()));
            }

            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Reads a teacher's timetable. When the session's company id equals a table string, rows
        /// come from agenda-detail-day records. Those records are mapped into the timetable shape
        /// and merged so that the blocks of one group on one date become a single row. Every other
        /// company reads a timetable procedure directly. Both paths then get the display fields and
        /// the final collapse and sort.
        /// </summary>
        public List<ENTGetHorarioAcademicoDocente_Result> mpObtenerHorarioDocente(int docenteID)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            ENTGetHorarioAcademicoDocente_Result objEnti;
            List<ENTGetHorarioAcademicoDocente_Result> objListado = new List<ENTGetHorarioAcademicoDocente_Result>();

            // A plain string comparison against a table entry decides the data source for the
            // whole call.
            if (appSession.EmpresaID == StringTable.ayp(-2019906443))
            {
                List<ENTGetAgendaDetalleDiaDocente_Result> objListado2;

                objListado.Clear();
                objListado2 = new List<ENTGetAgendaDetalleDiaDocente_Result>();

                using (IDbConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { DocenteID = docenteID, EmpresaID = appSession.EmpresaID };
                    // The agenda procedure receives only the teacher id and the company id.
                    objListado2.AddRange(objSQLCnn.Query<ENTGetAgendaDetalleDiaDocente_Result>(StringTable.ayp(-2019961863), arrParam, null, true, null, CommandType.StoredProcedure).ToList());
                }

                foreach (ENTGetAgendaDetalleDiaDocente_Result objItemAgenda in objListado2)
                {
                    objEnti = new ENTGetHorarioAcademicoDocente_Result();
                    // The agenda row's own id is stored as HorarioAcademicoID, so on this path the
                    // returned ids are agenda-detail-day ids, not timetable-row ids.
                    objEnti.HorarioAcademicoID = objItemAgenda.AgendaDetalleDiaID;
                    objEnti.PensunID = objItemAgenda.PensunID;
                    // The agenda row carries no plan-curricular id, so 0 is stored.
                    objEnti.PlanCurricularID = 0;
                    objEnti.PlanEstudiosID = objItemAgenda.PlanEstudiosID;
                    objEnti.PlanEstudiosDetalleID = objItemAgenda.PlanEstudiosDetalleID;
                    objEnti.PeriodoID = objItemAgenda.PeriodoID;
                    objEnti.CarreraID = objItemAgenda.CarreraID;
                    objEnti.SemestreID = objItemAgenda.SemestreID;
                    objEnti.MateriaID = objItemAgenda.MateriaID;
                    objEnti.TurnoID = objItemAgenda.TurnoID;
                    objEnti.NombreTurno = objItemAgenda.NombreTurno;
                    objEnti.SeccionID = objItemAgenda.SeccionID;
                    objEnti.DocenteID = objItemAgenda.DocenteID;
                    objEnti.AulaID = objItemAgenda.AulaID;
                    objEnti.NombreDia = objItemAgenda.NombreDia;
                    objEnti.SemanaID = objItemAgenda.SemanaID;
                    objEnti.TemaID = objItemAgenda.TemaID;
                    objEnti.Fecha = objItemAgenda.Fecha;
                    // Convert.ToByte throws OverflowException if the agenda's DiaID falls outside
                    // 0 to 255.
                    objEnti.DiaID = Convert.ToByte(objItemAgenda.DiaID);
                    objEnti.HoraInicio = objItemAgenda.HoraInicio;
                    objEnti.HoraFin = objItemAgenda.HoraFin;
                    // An empty DireccionAulaAux makes the later address step keep the agenda's
                    // DireccionAula.
                    objEnti.DireccionAulaAux = string.Empty;
                    objEnti.ConfirmadoSN = objItemAgenda.ConfirmadoSN;
                    objEnti.Referencia = objItemAgenda.Referencia;
                    objEnti.Observaciones = objItemAgenda.Observaciones;
                    objEnti.NombrePeriodo = objItemAgenda.NombrePeriodo;
                    objEnti.NombreCarrera = objItemAgenda.NombreCarrera;
                    objEnti.TipoPlanID = objItemAgenda.TipoPlanID;
                    objEnti.NombreMateria = objItemAgenda.NombreMateria;
                    objEnti.ColorMateria = objItemAgenda.ColorMateria;
                    // The agenda's NombreDocente fills NombreCompletoDocente, which the display
                    // text reads.
                    objEnti.NombreCompletoDocente = objItemAgenda.NombreDocente;
                    objEnti.NombreAula = objItemAgenda.NombreAula;
                    objEnti.TipoAulaID = objItemAgenda.TipoAulaID;
                    objEnti.DireccionAula = objItemAgenda.DireccionAula;
                    objEnti.ColorAula = objItemAgenda.ColorAula;
                    objEnti.TipoTemaID = objItemAgenda.TipoTemaID;
                    objEnti.NombreTema = objItemAgenda.NombreTema;
                    objEnti.FechaInicio = objItemAgenda.FechaInicio;
                    objEnti.FechaFin = objItemAgenda.FechaFin;
                    objEnti.AliasSeccion = objItemAgenda.AliasSeccion;
                    objEnti.TituloCiclo = objItemAgenda.TituloCiclo;
                    objListado.Add(objEnti);
                }

                // Enviar solo los horarios agrupados
                List<ENTGetHorarioAcademicoDocente_Result> objListadoCompleto = objListado;
                // objListadoCompleto still refers to the full mapped list, because objListado is
                // reassigned to a new list here. The kept rows are the same objects as in the full
                // list, so edits made in the loop below are also seen in objListadoCompleto by
                // later iterations. The group key is period, career, semester, subject, shift,
                // section and date; the first row of each group is kept, ordered by DiaID.
                objListado = objListado.GroupBy(group => new { group.PeriodoID, group.CarreraID, group.SemestreID, group.MateriaID, group.TurnoID, group.SeccionID, group.Fecha }).Select(group => group.First()).OrderBy(t => t.DiaID).ToList();

                // For each remaining row, rows with the same period, plan detail, shift, section
                // and date are gathered. The first match supplies the id and start, and the last
                // match supplies the end, so the matches are ordered by start time.
                foreach (ENTGetHorarioAcademicoDocente_Result objItem3 in objListado)
                {
                    ENTGetHorarioAcademicoDocente_Result objItemTmp = objItem3;
                    // For example, matching rows 08:00-09:00 with id 5 and 09:00-10:00 with id 7
                    // produce one row with id 5 running 08:00-10:00. HoraFin is taken from the
                    // latest-starting match, which need not be the match that ends last. Matching
                    // uses PlanEstudiosDetalleID, whereas the grouping above used career, semester
                    // and subject.
                    List<ENTGetHorarioAcademicoDocente_Result> objListadoAgrupado = objListadoCompleto.Where(t => t.PeriodoID == objItemTmp.PeriodoID && t.PlanEstudiosDetalleID == objItemTmp.PlanEstudiosDetalleID && t.TurnoID == objItemTmp.TurnoID && t.SeccionID == objItemTmp.SeccionID && t.Fecha == objItemTmp.Fecha).OrderBy(t => t.HoraInicio).ToList();

                    // objItem3 is in the full list and meets its own keys, so this list holds at
                    // least that row.
                    if (objListadoAgrupado.Count > 0)
                    {
                        objItem3.HorarioAcademicoID = objListadoAgrupado[0].HorarioAcademicoID;
                        objItem3.HoraInicio = objListadoAgrupado[0].HoraInicio;
                        objItem3.HoraFin = objListadoAgrupado[objListadoAgrupado.Count - 1].HoraFin;
                        // A null EstadoHorarioID on the earliest match is replaced by a table
                        // value.
                        objItem3.EstadoHorarioID = objListadoAgrupado[0].EstadoHorarioID == null ? StringTable.ayp(-2019901473) : objListadoAgrupado[0].EstadoHorarioID;
                    }
                }
            }
            else
            {
                // Other companies read the teacher timetable procedure directly, with no merging.
                using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { DocenteID = docenteID, EmpresaID = appSession.EmpresaID };
                    objListado.AddRange(objSQLCnn.Query<ENTGetHorarioAcademicoDocente_Result>(StringTable.ayp(-2019961939), arrParam, null, true, null, CommandType.StoredProcedure).ToList());
                }
            }

            // On this path the teacher text is not title-cased and no student description is
            // built, unlike the other reads.
            foreach (ENTGetHorarioAcademicoDocente_Result objItem in objListado)
            {
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraFin.ToString());
                objItem.DescripcionHorarioDocente = objItem.NombreCarrera + Environment.NewLine + objItem.NombreMateria.ToString() + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + (objItem.NombreTema == null ? string.Empty : objItem.NombreTema);
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objItem.NombreMateria.ToString() + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objItem.NombreMateria.ToString() + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                objItem.DireccionAula = string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux.Trim();
            }

            // After merging, two kept rows can share the earliest match's id, and the collapse
            // keeps the first. Sorting by start time then replaces the DiaID order, except among
            // rows with equal start times, because OrderBy is stable.
            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Reads a teacher's timetable over a date range, with the same company split as
        /// mpObtenerHorarioDocente. The agenda path calls a broader agenda procedure and then maps
        /// and merges the rows; other companies read a date-range timetable procedure. Rows sharing
        /// an id are collapsed at the end and sorted by start time.
        /// </summary>
        public List<ENTGetHorarioAcademicoXFechas_Result> mpObtenerHorarioPorDocenteYRangoFechas(int docenteID, DateTime fechaInicio, DateTime fechaFin)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            ENTGetHorarioAcademicoXFechas_Result objEnti;
            List<ENTGetHorarioAcademicoXFechas_Result> objListado = new List<ENTGetHorarioAcademicoXFechas_Result>();

            if (appSession.EmpresaID == StringTable.ayp(-2019906443))
            {
                List<ENTGetAgendaDetalleDia_Result> objListado2;

                objListado.Clear();
                objListado2 = new List<ENTGetAgendaDetalleDia_Result>();

                using (System.Data.IDbConnection objSQLCnn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only DocenteID, FechaInicio and FechaFin carry caller values. The other
                    // filters are fixed at zero, empty, or a table string for SeccionID. No
                    // EmpresaID is passed on this path, unlike the other branch.
                    var arrParam = new
                    { PeriodoID = 0, CarreraID = 0, SemestreID = 0, SeccionID = StringTable.ayp(-2019931841), MateriaID = 0, ListaAulasID = string.Empty, DocenteID = docenteID, AulaID = 0, TurnoID = 0, TemaID = 0, FechaInicio = fechaInicio, FechaFin = fechaFin, Referencia = string.Empty, AlumnoID = 0 };
                    objListado2 = objSQLCnn.Query<ENTGetAgendaDetalleDia_Result>(StringTable.ayp(-2019906497), arrParam, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                }

                foreach (ENTGetAgendaDetalleDia_Result objItemAgenda in objListado2)
                {
                    // This mapping copies no DiaID, PensunID, ColorMateria or ColorAula, so those
                    // fields keep the entity's default values.
                    objEnti = new ENTGetHorarioAcademicoXFechas_Result();
                    objEnti.HorarioAcademicoID = objItemAgenda.AgendaDetalleDiaID;
                    objEnti.PlanCurricularID = 0;
                    objEnti.PlanEstudiosID = objItemAgenda.PlanEstudiosID;
                    objEnti.PlanEstudiosDetalleID = objItemAgenda.PlanEstudiosDetalleID;
                    objEnti.PeriodoID = objItemAgenda.PeriodoID;
                    objEnti.CarreraID = objItemAgenda.CarreraID;
                    objEnti.SemestreID = objItemAgenda.SemestreID;
                    objEnti.MateriaID = objItemAgenda.MateriaID;
                    objEnti.TurnoID = objItemAgenda.TurnoID;
                    objEnti.NombreTurno = objItemAgenda.NombreTurno;
                    objEnti.SeccionID = objItemAgenda.SeccionID;
                    objEnti.DocenteID = objItemAgenda.DocenteID;
                    objEnti.AulaID = objItemAgenda.AulaID;
                    objEnti.SemanaID = objItemAgenda.SemanaID;
                    objEnti.TemaID = objItemAgenda.TemaID;
                    objEnti.Fecha = objItemAgenda.Fecha;
                    objEnti.HoraInicio = objItemAgenda.HoraInicio;
                    objEnti.HoraFin = objItemAgenda.HoraFin;
                    objEnti.DireccionAulaAux = string.Empty;
                    objEnti.ConfirmadoSN = objItemAgenda.ConfirmadoSN;
                    objEnti.Referencia = objItemAgenda.Referencia;
                    objEnti.Observaciones = objItemAgenda.Observaciones;
                    objEnti.NombrePeriodo = objItemAgenda.NombrePeriodo;
                    objEnti.NombreCarrera = objItemAgenda.NombreCarrera;
                    objEnti.TipoPlanID = objItemAgenda.TipoPlanID;
                    objEnti.NombreMateria = objItemAgenda.NombreMateria;
                    objEnti.NombreCompletoDocente = objItemAgenda.NombreDocente;
                    objEnti.NombreAula = objItemAgenda.NombreAula;
                    objEnti.TipoAulaID = objItemAgenda.TipoAulaID;
                    objEnti.DireccionAula = objItemAgenda.DireccionAula;
                    objEnti.TipoTemaID = objItemAgenda.TipoTemaID;
                    objEnti.NombreTema = objItemAgenda.NombreTema;
                    objEnti.FechaInicio = objItemAgenda.FechaInicio;
                    objEnti.FechaFin = objItemAgenda.FechaFin;
                    objEnti.AliasSeccion = objItemAgenda.AliasSeccion;
                    objEnti.TituloCiclo = objItemAgenda.TituloCiclo;
                    objListado.Add(objEnti);
                }

                // Enviar solo los horarios agrupados
                List<ENTGetHorarioAcademicoXFechas_Result> objListadoCompleto = objListado;
                // Grouping and merging work as in mpObtenerHorarioDocente, with the same shared
                // list reference and shared objects.
                objListado = objListado.GroupBy(group => new { group.PeriodoID, group.CarreraID, group.SemestreID, group.MateriaID, group.TurnoID, group.SeccionID, group.Fecha }).Select(group => group.First()).OrderBy(t => t.DiaID).ToList();

                foreach (ENTGetHorarioAcademicoXFechas_Result objItem in objListado)
                {
                    ENTGetHorarioAcademicoXFechas_Result objItemTmp = objItem;
                    // As in the teacher read, matches are keyed by PlanEstudiosDetalleID rather
                    // than by career, semester and subject, and are ordered by start time so that
                    // the first match supplies the id.
                    List<ENTGetHorarioAcademicoXFechas_Result> objListadoAgrupado = objListadoCompleto.Where(t => t.PeriodoID == objItemTmp.PeriodoID && t.PlanEstudiosDetalleID == objItemTmp.PlanEstudiosDetalleID && t.TurnoID == objItemTmp.TurnoID && t.SeccionID == objItemTmp.SeccionID && t.Fecha == objItemTmp.Fecha).OrderBy(t => t.HoraInicio).ToList();

                    if (objListadoAgrupado.Count > 0)
                    {
                        objItem.HorarioAcademicoID = objListadoAgrupado[0].HorarioAcademicoID;
                        objItem.HoraInicio = objListadoAgrupado[0].HoraInicio;
                        objItem.HoraFin = objListadoAgrupado[objListadoAgrupado.Count - 1].HoraFin;
                        objItem.EstadoHorarioID = objListadoAgrupado[0].EstadoHorarioID == null ? StringTable.ayp(-2019901473) : objListadoAgrupado[0].EstadoHorarioID;
                    }
                }
            }
            else
            {
                // The non-agenda path passes the teacher, the range and the company id.
                using (System.Data.SqlClient.SqlConnection objSQLCnn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var arrParam = new
                    { DocenteID = docenteID, FechaInicio = fechaInicio, FechaFin = fechaFin, EmpresaID = appSession.EmpresaID };
                    objListado = objSQLCnn.Query<ENTGetHorarioAcademicoXFechas_Result>(StringTable.ayp(-2019962047), arrParam, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                }
            }

            foreach (ENTGetHorarioAcademicoXFechas_Result objItem in objListado)
            {
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraFin.ToString());
                // For a date range, the teacher view shows only the title-cased topic and the
                // classroom. The plain teacher read above lists career, subject and section
                // instead.
                objItem.DescripcionHorarioDocente = objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower()) + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                objItem.DireccionAula = string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux.Trim();
            }

            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Fills in the institution name, tax id and lateness for each row of a list the caller
        /// supplies. The objects are changed in place and the same list is returned. No query is
        /// run against the timetable tables here.
        /// </summary>
        public List<ENTGetHorarioAcademicoXFechas_Result> mpObtenerHorarioPorDocenteYRangoFechasMarcadasDocente(List<ENTGetHorarioAcademicoXFechas_Result> datos)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            int i;
            string strHorasTardanza, strMinutosTardanza;
            // A single CNSistema is built for the session before the loop, and its properties are
            // read for every row.
            CNSistema objSis = new CNSistema(appSession);
            TimeSpan miTardanza;

            foreach (ENTGetHorarioAcademicoXFechas_Result objItem in datos)
            {                
                objItem.NombreEmpresa = objSis.cgNombreInstitucion;
                objItem.RUC = objSis.cgSunatRUC;
                // Mostrar el caclculo de la tardanza en horas y minutos
                miTardanza = objItem.FechaHoraInicioMarcacion - objItem.FechaHoraInicio;
                if (objItem.FechaHoraInicio > objItem.FechaHoraInicioMarcacion)
                    TimeSpan.TryParse(StringTable.ayp(-2019961995), out miTardanza);
                // Convert.ToInt32 rounds TotalHours to the nearest integer, with ties going to the
                // even number. So 1 hour 40 minutes (1.67 hours) gives 2, not 1. Single-digit
                // results get a table string in front, and negative hour or minute values are
                // swapped for another table string.
                i = Convert.ToInt32(miTardanza.TotalHours);
                strHorasTardanza = i.ToString().Length != 1 ? Convert.ToInt32(miTardanza.TotalHours).ToString() : StringTable.ayp(-2019931841) + Convert.ToInt32(miTardanza.TotalHours).ToString();
                i = Convert.ToInt32(miTardanza.Minutes);
                strMinutosTardanza = i.ToString().Length != 1 ? Convert.ToInt32(miTardanza.Minutes).ToString() : StringTable.ayp(-2019931841) + Convert.ToInt32(miTardanza.Minutes).ToString();
                strHorasTardanza = Convert.ToInt32(strHorasTardanza) < 0 ? StringTable.ayp(-2019962109) : strHorasTardanza;
                strMinutosTardanza = Convert.ToInt32(strMinutosTardanza) < 0 ? StringTable.ayp(-2019962109) : strMinutosTardanza;
                // Only the TimeSpan is stored on the row. For example, a clock-in 25 minutes late
                // stores 00:25:00.
                objItem.Tardanza = miTardanza;
            }

            return datos;
        }

        /// <summary>
        /// Reads the timetable for a period, career, semester, subject, shift and section with no
        /// date limits. For the company matched by the table string the query is skipped, and an
        /// empty list is returned.
        /// </summary>
        public List<ENTGetHorarioAcademicoParametrosYFechas_Result> mpObtenerHorarioPorGrupo(short periodoID, short carreraID, byte semestreID, short materiaID, byte turnoID, string seccionID)
        {
            TextInfo objTextInfo = new CultureInfo(StringTable.ayp(-2019962357), false).TextInfo;
            List<ENTGetHorarioAcademicoParametrosYFechas_Result> objListado = new List<ENTGetHorarioAcademicoParametrosYFechas_Result>();

            if (appSession.EmpresaID != StringTable.ayp(-2019906443))
            {
                using (System.Data.SqlClient.SqlConnection objSQLCnn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // default(DateTime?) sends both dates as null, so no date range is given to
                    // the procedure.
                    var arrParam = new
                    { PeriodoID = periodoID, SemestreID = semestreID, CarreraID = carreraID, MateriaID = materiaID, TurnoID = turnoID, SeccionID = seccionID, FechaIni = default(DateTime?), FechaFin = default(DateTime?), EmpresaID = appSession.EmpresaID };
                    objListado = objSQLCnn.Query<ENTGetHorarioAcademicoParametrosYFechas_Result>(StringTable.ayp(-2019962088), arrParam, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
                }
            }

            // The loop and the collapse at the end also run on an empty list, returning an empty
            // result.
            foreach (ENTGetHorarioAcademicoParametrosYFechas_Result objItem in objListado)
            {
                objItem.HoraInicioFin = objItem.HoraInicio.ToString().Substring(0, 5) + StringTable.ayp(-2019906492) + objItem.HoraFin.ToString().Substring(0, 5);
                objItem.DocenteIDString = Convert.ToString(objItem.DocenteID);
                objItem.DescripcionHorario = string.Concat(objItem.NombreCompletoDocente, Environment.NewLine, objItem.HoraInicio.ToString(), StringTable.ayp(-2019906492), objItem.HoraFin.ToString());
                objItem.FechaHoraInicio = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraInicio.ToString());
                objItem.FechaHoraFin = Convert.ToDateTime(objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019897203) + objItem.HoraFin.ToString());
                // Builds the same topic-and-classroom teacher view as the date-range read.
                objItem.DescripcionHorarioDocente = objTextInfo.ToTitleCase((objItem.NombreTema == null ? string.Empty : objItem.NombreTema).ToString().ToLower()) + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioDocenteSimplificado = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + objItem.NombreAula;
                objItem.DescripcionHorarioPorGrupo = objItem.NombreCarrera + Environment.NewLine + objTextInfo.ToTitleCase(objItem.NombreMateria.ToString().ToLower()) + Environment.NewLine + objItem.NombreCompletoDocente + Environment.NewLine + objItem.AliasSeccion + Environment.NewLine + StringTable.ayp(-2019962337) + objItem.NombreAula;
                objItem.DireccionAula = string.IsNullOrEmpty(objItem.DireccionAulaAux) ? objItem.DireccionAula : objItem.DireccionAulaAux.Trim();
            }

            return objListado.GroupBy(group => group.HorarioAcademicoID).Select(group => group.First()).OrderBy(t => t.HoraInicio).ToList();
        }

        /// <summary>
        /// Checks a generated timetable before it is saved. Single-day input gets basic time rules;
        /// then, if the career asks for it, the rows are tested for overlaps against rows already
        /// stored in the given date range. ErrorMsg is cleared at the start and holds the reasons
        /// whenever the result is false.
        /// </summary>
        public bool mlValidarDatosAntesDeGrabar(List<ENTHorarioAcademico> horarioGenerado, DateTime fechaInicio, DateTime fechaFin)
        {
            CNCarrera objCarr = new CNCarrera(appSession);
            DateTime fechaMinima, fechaMaxima;
            List<ENTGetHorarioAcademico_Result> lstHorario;

            appSession.ErrorMsg.Clear();

            // Min and Max are read through .Value, so the list needs at least one row with a
            // Fecha. An empty list, or one with all dates null, makes Min return null and .Value
            // throw InvalidOperationException.
            fechaMinima = horarioGenerado.Min(t => t.Fecha).Value;
            fechaMaxima = horarioGenerado.Max(t => t.Fecha).Value;
            // For single-day input only the first row's times are checked, and more than one row
            // on that day is rejected. For example, a single row of 10:00-09:00 fails the
            // start-after-end rule, and two rows on one date fail the count rule once the first
            // row's times pass.
            if (fechaMinima == fechaMaxima)
            {
                if (horarioGenerado[0].HoraInicio == horarioGenerado[0].HoraFin)
                {
                    appSession.ErrorMsg.Add(StringTable.ayp(-2019971902));
                    return false;
                }

                if (horarioGenerado[0].HoraInicio > horarioGenerado[0].HoraFin)
                {
                    appSession.ErrorMsg.Add(StringTable.ayp(-2019954260));
                    return false;
                }

                if (horarioGenerado.Count > 1)
                {
                    appSession.ErrorMsg.Add(StringTable.ayp(-2019971962));
                    return false;
                }
            }

            if (fechaMinima > fechaMaxima)
            {
                appSession.ErrorMsg.Add(StringTable.ayp(-2019972028));
                return false;
            }

            // Verificar que la carrera esté configurada para controlar la consistencia al agregar un nuevo item
            List<ENTGetCarrera_Result> lstCarreras = objCarr.mpObtenerCarrerasXIDBD(horarioGenerado[0].CarreraID);

            // Only the first row's CarreraID is looked up. When that career exists and its flag is
            // off, the method returns true without overlap checks. When no career row comes back,
            // the checks still run.
            if (lstCarreras.Count > 0)
                if (!lstCarreras[0].CNFControlaConsistenciaEnHorario)
                    return true;

            // Reads every stored row in the caller's range with its display fields filled, so
            // HoraInicioFin and the names are ready for the messages below.
            lstHorario = mpObtenerHorarioPorPlanEstudiosDetalleID(0, 0, string.Empty, string.Empty, fechaInicio, fechaFin);

            // Each generated row is paired with each stored row. A pair clashes when the teacher
            // and calendar date match and the ranges touch or overlap, ends included. For example,
            // a new 09:00-10:00 clashes with a stored 08:00-09:00 because 09:00 lies inside
            // 08:00-09:00. The first teacher clash adds one message describing the stored row and
            // returns false immediately.
            foreach (ENTGetHorarioAcademico_Result objItem in horarioGenerado.SelectMany(s1 => lstHorario, (s1, s2) => new { s1, s2 }).Where(t => t.s2.DocenteID == t.s1.DocenteID && t.s2.Fecha.Value.Date == t.s1.Fecha.Value.Date && ((t.s1.HoraInicio >= t.s2.HoraInicio && t.s1.HoraInicio <= t.s2.HoraFin) || (t.s1.HoraFin >= t.s2.HoraInicio && t.s1.HoraFin <= t.s2.HoraFin) || (t.s2.HoraInicio <= t.s1.HoraInicio && t.s2.HoraFin >= t.s1.HoraInicio) || (t.s2.HoraInicio <= t.s1.HoraFin && t.s2.HoraFin >= t.s1.HoraFin))).Select(x => x.s2))
            {
                appSession.ErrorMsg.Add(StringTable.ayp(-2019972090) + objItem.NombreCompletoDocente + StringTable.ayp(-2019972076) + objItem.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019971640) + objItem.NombreAula + StringTable.ayp(-2019971625) + objItem.HoraInicioFin + StringTable.ayp(-2019971609) + objItem.AliasSeccion + StringTable.ayp(-2019971591) + objItem.NombreMateria);
                return false;
            }

            // Classroom clashes use the same overlap test keyed on AulaID. Each clash adds its own
            // message, so every clashing stored row is reported before the count check below
            // returns false.
            foreach (ENTGetHorarioAcademico_Result objItem2 in horarioGenerado.SelectMany(s1 => lstHorario, (s1, s2) => new { s1, s2 }).Where(t => t.s2.AulaID == t.s1.AulaID && t.s2.Fecha.Value.Date == t.s1.Fecha.Value.Date && ((t.s1.HoraInicio >= t.s2.HoraInicio && t.s1.HoraInicio <= t.s2.HoraFin) || (t.s1.HoraFin >= t.s2.HoraInicio && t.s1.HoraFin <= t.s2.HoraFin) || (t.s2.HoraInicio <= t.s1.HoraInicio && t.s2.HoraFin >= t.s1.HoraInicio) || (t.s2.HoraInicio <= t.s1.HoraFin && t.s2.HoraFin >= t.s1.HoraFin))).Select(x => x.s2))
                appSession.ErrorMsg.Add(StringTable.ayp(-2019972090) + objItem2.NombreCompletoDocente + StringTable.ayp(-2019972076) + objItem2.Fecha.Value.ToShortDateString() + StringTable.ayp(-2019971640) + objItem2.NombreAula + StringTable.ayp(-2019971625) + objItem2.HoraInicioFin + StringTable.ayp(-2019971609) + objItem2.AliasSeccion + StringTable.ayp(-2019971591) + objItem2.NombreMateria);

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Rejects a timetable when any row has AulaID 0. ErrorMsg is cleared first, and the loop
        /// stops at the first such row, so at most one message is added. An empty list passes.
        /// </summary>
        public bool mlValidarDatos(List<ENTHorarioAcademico> horario)
        {
            appSession.ErrorMsg.Clear();

            foreach (ENTHorarioAcademico objItem in horario)
            {
                if (objItem.AulaID == 0)
                {
                    appSession.ErrorMsg.Add(StringTable.ayp(-2019971708));
                    break;
                }
            }

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Saves all rows as one insert statement, built as text and run through a stored procedure
        /// inside a transaction. mlValidarDatos runs first and clears ErrorMsg. Any later failure
        /// is recorded in ErrorMsg and returns false, and the transaction is rolled back when
        /// Execute throws.
        /// </summary>
        public bool mpGrabarHorario(List<ENTHorarioAcademico> horario)
        {
            CNFunciones objFunc = new CNFunciones(appSession);
            CNSistema objSis = new CNSistema(appSession);
            SqlBuilder objSQL = new SqlBuilder();
            string strFechaInsert;
            List<string> lstCampos;
            List<string[]> lstValores = new List<string[]>();

            if (mlValidarDatos(horario))
            {
                try
                {
                    // The server's date format is read once here and reused for the date of every
                    // row below.
                    string formatoFecha = objSis.mlObtenerFormatoFechaServidor();

                    // Each row's value array follows the order of these 22 names, so adding or
                    // moving a column means changing both lists together.
                    lstCampos = new List<string>();
                    lstCampos.Add(StringTable.ayp(-2019949279));
                    lstCampos.Add(StringTable.ayp(-2019971673));
                    lstCampos.Add(StringTable.ayp(-2019971658));
                    lstCampos.Add(StringTable.ayp(-2019971773));
                    lstCampos.Add(StringTable.ayp(-2019949541));
                    lstCampos.Add(StringTable.ayp(-2019949111));
                    lstCampos.Add(StringTable.ayp(-2019959897));
                    lstCampos.Add(StringTable.ayp(-2019959884));
                    lstCampos.Add(StringTable.ayp(-2019949081));
                    lstCampos.Add(StringTable.ayp(-2019959996));
                    lstCampos.Add(StringTable.ayp(-2019971737));
                    lstCampos.Add(StringTable.ayp(-2019949178));
                    lstCampos.Add(StringTable.ayp(-2019971721));
                    lstCampos.Add(StringTable.ayp(-2019971834));
                    lstCampos.Add(StringTable.ayp(-2019971813));
                    lstCampos.Add(StringTable.ayp(-2019971793));
                    lstCampos.Add(StringTable.ayp(-2019971805));
                    lstCampos.Add(StringTable.ayp(-2019971792));
                    lstCampos.Add(StringTable.ayp(-2019932950));
                    lstCampos.Add(StringTable.ayp(-2019932966));
                    lstCampos.Add(StringTable.ayp(-2019949190));
                    lstCampos.Add(StringTable.ayp(-2019932982));
                    foreach (ENTHorarioAcademico objItem in horario)
                    {
                        // Numbers go in as bare text. Text values are wrapped in a table string
                        // and have single quotes doubled, the escaping used for SQL string
                        // literals, because the values end up inside SQL text rather than in
                        // parameters.
                        List<string> lstItem = new List<string>();
                        lstItem.Add(objItem.PlanCurricularID.ToString());
                        lstItem.Add(objItem.PensunID.ToString());
                        lstItem.Add(objItem.PlanEstudiosID.ToString());
                        lstItem.Add(objItem.PlanEstudiosDetalleID.ToString());
                        lstItem.Add(objItem.PeriodoID.ToString());
                        lstItem.Add(objItem.CarreraID.ToString());
                        lstItem.Add(objItem.SemestreID.ToString());
                        lstItem.Add(objItem.MateriaID.ToString());
                        lstItem.Add(objItem.TurnoID.ToString());
                        // For example, a section A'1 becomes A''1 before it is wrapped.
                        lstItem.Add(StringTable.ayp(-2019932938) + objItem.SeccionID.ToString().Replace("'", "''") + StringTable.ayp(-2019932938));
                        lstItem.Add(objItem.DocenteID.ToString());
                        lstItem.Add(objItem.AulaID.ToString());
                        lstItem.Add(objItem.SemanaID.ToString());
                        // A null nullable TemaID prints as an empty string, so the table string is
                        // written in its place.
                        lstItem.Add(objItem.TemaID.ToString() == string.Empty ? StringTable.ayp(-2019952311) : objItem.TemaID.ToString());
                        // Each date is rendered through mlObtenerFormatoFechaServidor, using the
                        // format fetched before the loop.
                        lstItem.Add(StringTable.ayp(-2019932938) + objSis.mlObtenerFormatoFechaServidor(Convert.ToDateTime(objItem.Fecha), formatoFecha) + StringTable.ayp(-2019932938));
                        lstItem.Add(objItem.DiaID.ToString());
                        lstItem.Add(StringTable.ayp(-2019932938) + objItem.HoraInicio.ToString() + StringTable.ayp(-2019932938));
                        lstItem.Add(StringTable.ayp(-2019932938) + objItem.HoraFin.ToString() + StringTable.ayp(-2019932938));
                        lstItem.Add(appSession.UsuarioID.ToString());
                        lstItem.Add(objFunc.mpGetDateTimeString());
                        lstItem.Add(appSession.SucursalID.ToString());
                        lstItem.Add(StringTable.ayp(-2019932938) + appSession.EmpresaID.ToString().Replace("'", "''") + StringTable.ayp(-2019932938));

                        lstValores.Add(lstItem.ToArray());
                    }

                    // All rows become a single insert statement for the table named by a table
                    // string.
                    strFechaInsert = objSQL.mpArmarCadenaInsertSQL(StringTable.ayp(-2019971390), lstCampos, lstValores);

                    using (SqlConnection objSQLCnn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        SqlTransaction objSQLTrans;

                        objSQLCnn.Open();
                        // A transaction needs an open connection, hence the explicit Open before
                        // BeginTransaction. SqlClient also rejects a command on this connection
                        // unless the transaction is passed to it, as Execute does below.
                        objSQLTrans = objSQLCnn.BeginTransaction();

                        try
                        {
                            var arrParam = new
                            { Query = strFechaInsert };
                            // The whole insert text is passed as the single Query parameter of a
                            // stored procedure.
                            objSQLCnn.Execute(StringTable.ayp(-2019971355), arrParam, transaction: objSQLTrans, commandType: CommandType.StoredProcedure);

                            objSQLTrans.Commit();
                            // Returning here still disposes the connection through the using
                            // block, after Commit.
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // If Rollback itself throws, the outer catch records that message
                            // instead.
                            objSQLTrans.Rollback();
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures before the transaction starts, such as reading the date
                    // format, building the statement or opening the connection.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }

            // This line is reached only when mlValidarDatos fails, and its message is already in
            // ErrorMsg.
            return false;
        }
    }
}
