/*
 * Reads and changes class timetable data in a per-company SQL Server database through Dapper calls
 * to stored procedures, and turns the rows into RepAgenda rows for screens and reports. Every
 * method opens its own short-lived connection, built from the session's EmpresaID, so the
 * AppSession passed to the constructor is the only shared state. It chooses the database, supplies
 * the user and branch IDs stamped on writes, and its ErrorMsg list carries failure text back to
 * the caller. Read methods query, map each row, build a title and a multi-line description, then
 * sort. The report method also fills empty slots with "Sin horario" rows. Write methods report
 * failure as false, 0 or null, and the two save methods run a validation step first.
 */
namespace AppNeg
{
    using PeldeZa;
    using Dapper;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Data.SqlClient;
    using System.Transactions;

    public class CNAgenda
    {
        /// <summary>
        /// Backing field for appSession. Every method reads EmpresaID from it to choose the
        /// connection string, and most also read UsuarioID and SucursalID from it or add messages
        /// to its ErrorMsg list.
        /// </summary>
        private AppSession _appSession;

        /// <summary>
        /// The session is kept by reference rather than copied, so messages added to ErrorMsg here
        /// can be seen by whoever holds the same AppSession.
        /// </summary>
        public CNAgenda(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return this._appSession;
            }
            set
            {
                this._appSession = value;
            }
        }

        /// <summary>
        /// Returns the agenda weeks of one period, read from NEGENT_GetAgenda with the period and
        /// the session's company. mpObtenerAgendaReporte reads the same procedure to learn which
        /// dates belong to which week.
        /// </summary>
        public List<ENTGetAgenda_Result> mpObtenerAgendaPorPeriodo(short _PeriodoID)
        {
            List<ENTGetAgenda_Result> list = new List<ENTGetAgenda_Result>();
            // The connection is created closed. Dapper opens it for the query and closes it again,
            // and the using block disposes it even if the query throws.
            using (IDbConnection connection = (IDbConnection) new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // The empty list built above is replaced here. The caller gets the query's own
                // list, which is empty when the procedure returns no rows.
                list = Dapper.SqlMapper.Query<ENTGetAgenda_Result>(connection, "NEGENT_GetAgenda", (object) new { PeriodoID = _PeriodoID, _EmpresaID = this.appSession.EmpresaID }, (IDbTransaction) null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetAgenda_Result>();
            }
            return list;
        }

        /// <summary>
        /// Loads the table of class hours (start, end, break flag, session and shift) and copies
        /// each row into an ENTHorasClases. The report method uses this table both to list the
        /// slots of a day and to find session numbers.
        /// </summary>
        public List<ENTHorasClases> mpObtenerHorasClases()
        {
            ENTHorasClases item;
            List<ENTHorasClases> hora = new List<ENTHorasClases>();
            List<ENTGetHorasClases_Result> list = new List<ENTGetHorasClases_Result>();
            using (IDbConnection connection = (IDbConnection) new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // No parameters are sent, so the result does not depend on the period or on the
                // session beyond its choice of database.
                list = Dapper.SqlMapper.Query<ENTGetHorasClases_Result>(connection, "NEGENT_GetHorasClases", null, null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetHorasClases_Result>();
            }
            foreach (ENTGetHorasClases_Result result in list)
            {
                item = new ENTHorasClases();
                item.HoraID = result.HoraID;
                item.HoraInicio = result.HoraInicio;
                item.HoraFin = result.HoraFin;
                item.Receso = result.Receso;
                // Convert.ToByte throws OverflowException for a numeric value outside 0 to 255,
                // and that exception escapes this method uncaught.
                item.SesionID = Convert.ToByte(result.SesionID);
                item.TurnoID = Convert.ToByte(result.TurnoID);
                hora.Add(item);
            }
            return hora;
        }

        /// <summary>
        /// Returns agenda information for one period, career, semester, shift and section. Unlike
        /// the other queries it does not pass the session's EmpresaID as a parameter, so only the
        /// connection string ties it to a company.
        /// </summary>
        public List<ENTGetAgendaInformacion_Result> mpObtenerAgendaInformacion(short _PeriodoID, short _CarreraID, byte _SemestreID, byte _Turno, string _Seccion)
        {
            List<ENTGetAgendaInformacion_Result> list = new List<ENTGetAgendaInformacion_Result>();
            using (IDbConnection connection = (IDbConnection) new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                list = Dapper.SqlMapper.Query<ENTGetAgendaInformacion_Result>(connection, "NEGENT_GetAgendaInformacion", new { PeriodoID = _PeriodoID, CarreraID = _CarreraID, SemestreID = _SemestreID, TurnoID = _Turno, SeccionID = _Seccion }, null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetAgendaInformacion_Result>();
            }
            return list;
        }

        /// <summary>
        /// Método para obtener el horario del docentes
        /// </summary>
        /// <param name="docenteID"></param>
        /// <param name="fechaIni"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>
        public List<RepAgenda> mpObtenerHorarioDocente(int docenteID, DateTime? fechaIni, DateTime? fechaFin)
        {
            // The helper objects share this session, so they read from the same company database.
            var objNAgenda = new CNAgenda(this.appSession);
            var objNPestun = new CNPensun(this.appSession);
            var objNPensunDetCiclo = new CNPensunDetalleCiclo(this.appSession);
            var datos = new List<RepAgenda>();
            var objNTGEN = new CNTablaGenerica(this.appSession);
            HardData hard = new HardData();
            // tipoDuracion is the list of cycle-duration types. It is searched below by CampoID to
            // build a title when mpObtenerTituloSemestre gives an empty name.
            var tipoDuracion = hard.mpObtenerTipoDuracionCiclo();
            var listEtapaActual = objNPensunDetCiclo.mpObtenerNombreEtapaAll();


            var listTotal = new List<ENTGetHorarioAcademico_Result>();
            using (IDbConnection connection = (IDbConnection)new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // PeriodoID and PensunID are sent as 0 and HorarioAcademicoID as an empty string.
                // The teacher goes in as DocenteIDAlt, with the optional date range, and any
                // further filtering is left to the procedure.
                listTotal = Dapper.SqlMapper.Query<ENTGetHorarioAcademico_Result>(connection, "NEGENT_GetHorarioAcademico", new { PeriodoID = 0, PensunID = 0, DocenteIDAlt = docenteID, FechaIni = fechaIni, FechaFin = fechaFin, HorarioAcademicoID = string.Empty, _EmpresaID = this.appSession.EmpresaID }, (IDbTransaction)null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetHorarioAcademico_Result>();
            }

            // With no rows the loop is skipped, and the method returns an empty list after the
            // sort below.
            if (listTotal.Count > 0)
            {
                foreach (ENTGetHorarioAcademico_Result item in listTotal)
                {                  
                    var data = new RepAgenda();
                    data.PeriodoID = Convert.ToInt16(item.PeriodoID);
                    data.AgendaDetalleDiaID = item.HorarioAcademicoID;
                    data.PensunID = Convert.ToInt16(item.PensunID);
                    data.PlanCurricularID = Convert.ToInt16(item.PlanCurricularID);
                    data.PlanEstudiosID = Convert.ToInt32(item.PlanEstudiosID);
                    // Fecha.Value throws InvalidOperationException when a row has no date. The
                    // label is the abbreviated weekday name, a space and the day of the month, so
                    // a row on the 14th becomes that day's short name followed by " 14".
                    data.NombreDia = CNFunciones.mpNombreDiaSemanaAbreviado(CNFunciones.mpDiaDeSemana(item.Fecha.Value.Day, item.Fecha.Value.Month, item.Fecha.Value.Year)) + " " + item.Fecha.Value.Day.ToString();
                    data.Fecha = item.Fecha.Value;
                    data.SemanaID = Convert.ToByte(item.SemanaID);
                    // The hour is turned into text and parsed back. This works when the text has
                    // the hh:mm:ss form that TimeSpan.Parse accepts, such as "08:00:00".
                    data.HoraInicioSesion = TimeSpan.Parse(item.HoraInicio.ToString());
                    data.HoraFinSesion = TimeSpan.Parse(item.HoraFin.ToString());
                    // The display string joins the two hours with a dash, for example
                    // "08:00:00-08:45:00".
                    data.HoraSesion = item.HoraInicio.ToString() + "-" + item.HoraFin.ToString();
                    data.CarreraID = Convert.ToInt16(item.CarreraID);
                    data.NombreCarrera = item.NombreCarrera;
                    data.SemestreID = Convert.ToByte(item.SemestreID);
                    data.SeccionID = item.SeccionID;
                    data.MateriaID = Convert.ToString(item.MateriaID).Trim();
                    data.TipoTemaID = Convert.ToString(item.TipoTemaID);
                    data.DocenteID = Convert.ToString(item.DocenteID);
                    data.NombreDocente = item.NombreCompletoDocente;
                    data.NombreMateria = item.NombreMateria;
                    data.NombreTema = item.NombreTema;
                    data.TipoAulaID = Convert.ToString(item.TipoAulaID).Trim();
                    data.ConfirmadoSN = Convert.ToString(item.ConfirmadoSN);
                    // A null reference, address or observation becomes an empty string before
                    // Trim, so these three fields are never null in the output.
                    data.ReferenciaAula = Convert.ToString(item.Referencia == null ? string.Empty : item.Referencia).Trim();
                    data.DireccionAula = Convert.ToString(item.DireccionAula == null ? string.Empty : item.DireccionAula).Trim();
                    data.Observaciones = Convert.ToString(item.Observaciones == null ? string.Empty : item.Observaciones).Trim();
                    // The section alias falls back to the section ID, so grouping and display
                    // always have a value.
                    data.AliasSeccion = item.AliasSeccion == null ? item.SeccionID : item.AliasSeccion;
                    // The title is resolved in three steps. First the stage name for this plan,
                    // pensum and semester is tried. If it is empty, the cycle type's
                    // DescripcionAux is used with the semester number, for example DescripcionAux
                    // followed by " 3". If no cycle type matches either, the fixed text "Semestre
                    // 3" is used.
                    var nombreEtapa = objNPestun.mpObtenerTituloSemestre(listEtapaActual, data.PlanCurricularID, data.PensunID, Convert.ToByte(item.SemestreID));
                    if (nombreEtapa != string.Empty)
                    {
                        data.Titulo = nombreEtapa;
                    }
                    else
                    {
                        //noombre del ciclo
                        var _ciclo = tipoDuracion.Where(c => c.CampoID == Convert.ToString(item.TipoPlanID).Trim()).ToList();
                        if (_ciclo.Count > 0)
                        {
                            data.Titulo = _ciclo[0].DescripcionAux + " " + Convert.ToString(item.SemestreID).Trim();
                        }
                        else
                        {
                            data.Titulo = "Semestre " + Convert.ToString(item.SemestreID).Trim();
                        }
                    }
                    string lugarClase = string.Empty;
                    // A non-empty room reference is shown instead of the room name. ReferenciaAula
                    // was already trimmed above, so a reference made only of spaces counts as
                    // empty.
                    if (data.ReferenciaAula.Trim()!= string.Empty)
                    {
                        lugarClase = item.Referencia;
                    }
                    else
                    {
                        lugarClase = item.NombreAula;
                    }
                    // The description has five lines: subject, topic with topic type, career with
                    // semester and section alias, place, and teacher, followed by the
                    // observations. The Trim below removes the trailing line break left when the
                    // observations are empty.
                    data.DescripcionHorario = item.NombreMateria + Environment.NewLine + item.NombreTema + " - " + item.TipoTemaID + " - " + Environment.NewLine + item.NombreCarrera + " - " + item.SemestreID.ToString() + "-" + item.AliasSeccion + Environment.NewLine + lugarClase + Environment.NewLine + item.NombreCompletoDocente + Environment.NewLine + item.Observaciones;
                    data.DescripcionHorario = data.DescripcionHorario.Trim();
                    data.TurnoID = Convert.ToByte(item.TurnoID);
                    data.AulaID = Convert.ToInt16(item.AulaID);
                    data.NombreAula = item.NombreAula;
                    data.NombreTurno = item.NombreTurno;
                    datos.Add(data);
                }
            }
            // Each OrderBy sorts the whole list again, and LINQ's OrderBy is stable. The final
            // order is by SesionID, and each earlier key only settles ties left by the later ones,
            // so Fecha decides the order within one SesionID.
            datos = datos.OrderBy(c => c.PeriodoID).OrderBy(c => c.SemestreID).OrderBy(c => c.Fecha).OrderBy(c => c.SesionID).ToList();
            return datos;
        }

        /// <summary>
        /// Reestructura el horario eliminando las repeticiones de las sesiones que tienen un mismo aula
        /// </summary>
        /// <param name="datosAgenda"></param>
        /// <returns></returns>
        public List<RepAgenda> mlObtenerHorarioPorDocente(List<RepAgenda> datosAgenda)
        {
            // Keeps the first row of each course on each date, where a course is the same period,
            // career, semester, subject, shift and section, in the input list's order. The kept
            // rows are the same RepAgenda objects as in datosAgenda, so the changes made below
            // also show in the caller's list.
            List<RepAgenda> ds = datosAgenda.GroupBy(c => new { c.PeriodoID, c.CarreraID, c.SemestreID, c.MateriaID, c.TurnoID, c.SeccionID, c.Fecha }).Select(c => c.FirstOrDefault()).OrderBy(c => c.SesionID).ToList();
            foreach (RepAgenda item in ds)
            {
                // The time span is taken from all rows of the same course on the same date. It
                // runs from the first row's start to the last row's end, in the list's order.
                var items = datosAgenda.Where(c => c.PeriodoID == item.PeriodoID && c.CarreraID == item.CarreraID
                        && c.SemestreID == item.SemestreID
                        && c.MateriaID == item.MateriaID
                        && c.TurnoID == item.TurnoID
                        && c.SeccionID == item.SeccionID
                        && c.Fecha == item.Fecha).ToList();
                // items always holds at least the kept row itself, so this check cannot fail when
                // the row came from datosAgenda.
                if (items.Count > 0)
                {
                    item.HoraInicioSesion = items[0].HoraInicioSesion;
                    item.HoraFinSesion = items[items.Count - 1].HoraFinSesion;
                    // TimeSpan.ToString gives "hh:mm:ss", and the first five characters keep hours
                    // and minutes. Sessions 08:00-08:45 and 08:45-09:30 on one date become a
                    // single row whose HoraSesion is "08:00", a line break, then "09:30".
                    item.HoraSesion = item.HoraInicioSesion.ToString().Substring(0, 5) + Environment.NewLine + item.HoraFinSesion.ToString().Substring(0, 5);
                }
            }
            // The merged rows come back ordered by their new start time, so earlier classes on a
            // day appear first.
            return ds.OrderBy(c => c.HoraInicioSesion).ToList();
        }

        /// <summary>
        /// Looks up the class hour whose HoraID equals the given number and returns that hour's
        /// SesionID, or 0 when none matches. SingleOrDefault throws InvalidOperationException if
        /// two hours in the list share that HoraID.
        /// </summary>
        private byte mlBuscarSesionID(byte sesionID, List<ENTHorasClases> lstHorasClases)
        {
            byte sesionEncontrada = 0;
            ENTHorasClases clases = lstHorasClases.Where<ENTHorasClases>(c => c.HoraID == sesionID).SingleOrDefault<ENTHorasClases>();
            if (clases != null)
            {
                sesionEncontrada = Convert.ToByte(clases.SesionID);
            }
            return sesionEncontrada;
        }

        /// <summary>
        /// Método para obtener horario de un docente por dia especifico 
        /// </summary>
        /// <param name="docenteID"> int Id del docente</param>
        /// <param name="fecha">Fecha que va buscar</param>
        /// <returns>devuelve true si existe el docente un dia en especifico caso contrario false</returns>
        public bool mpObtenerHorarioDiaXDocente(int docenteID, DateTime fecha, short materiaID)
        {
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // For that single company the check calls
                // NEGENT_GetHorarioAcademicoDetalleDiaXDocente with teacher, date and subject.
                // Every other company uses the general timetable query, with the date as both ends
                // of the range and the teacher ID sent as text in DocenteIDAlt.
                if (this.appSession.EmpresaID == "KDAH")
                {
                    var py = new { DocenteID = docenteID, Fecha = fecha, MateriaID = materiaID };
                    // Only the row count is used. The rows are still read into a list, so the
                    // answer is true as soon as one or more rows are returned.
                    if (Dapper.SqlMapper.Query<ENTGetAgendaDetalleDiaXDocente_Result>(connection, "NEGENT_GetHorarioAcademicoDetalleDiaXDocente", py, null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetAgendaDetalleDiaXDocente_Result>().Count > 0)
                        return true;
                    return false;
                }
                else
                {
                    var op = new { PeriodoID = 0, PensunID = 0, DocenteIDAlt = docenteID.ToString(), FechaIni = fecha, FechaFin = fecha, HorarioAcademicoID = String.Empty, _EmpresaID = this.appSession.EmpresaID };
                    if (Dapper.SqlMapper.Query<ENTGetHorarioAcademico_Result>(connection, "NEGENT_GetHorarioAcademico", op, null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetHorarioAcademico_Result>().Count > 0)
                        return true;
                    return false;
                }
            }
        }

        /// <summary>
        /// Método para obtener la agenda para un reporte.
        /// </summary>
        /// <param name="_PeriodoID"></param>
        /// <param name="_CarreraID"></param>
        /// <param name="_SemestreID"></param>
        /// <param name="_MateriaID"></param>
        /// <param name="_TurnoID"></param>
        /// <param name="_SeccionID"></param>
        /// <param name="_DocenteID"></param>
        /// <param name="_DocenteIDAlt"></param>
        /// <param name="_MesID"></param>
        /// <param name="_SemanaID"></param>
        /// <param name="_FechaIni"></param>
        /// <param name="_FechaFin"></param>
        /// <returns></returns>
        public List<RepAgenda> mpObtenerAgendaReporte(Int16 _PeriodoID, Int16 _CarreraID, Int16 _SemestreID, string _MateriaID, byte _TurnoID, string _SeccionID, int _DocenteID, int _DocenteIDAlt, byte _MesID, byte _SemanaID, DateTime? _FechaIni, DateTime? _FechaFin, string _TipoTema, Int16 _AulaID)
        {
            var datos = new List<RepAgenda>();
            var objNAgenda = new CNAgenda(this.appSession);
            var objNPestun = new CNPensun(this.appSession);
            var objNPensunDetCiclo = new CNPensunDetalleCiclo(this.appSession);
            var objNFeriado = new CNFeriado(this.appSession);
            var objNTGEN = new CNTablaGenerica(this.appSession);
            // listEtapaActual maps each date to its agenda week. Filler rows take their SemanaID
            // from it, and the last step uses it to find weeks with nothing scheduled.
            var listEtapaActual = new List<EntFechaSemanaAgenda>();
            var listSesiones = new List<ENTHorasClases>();
            var tipoDuracion = new List<ENTTGEN>();
            using (IDbConnection connection = (IDbConnection)new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                // The weeks are sorted by SemanaID, so listEtapaActual is filled week by week and
                // the first entry of each week group below is that week's first generated date.
                var ds = Dapper.SqlMapper.Query<ENTGetAgenda_Result>(connection, "NEGENT_GetAgenda", new { PeriodoID = _PeriodoID, _EmpresaID = this.appSession.EmpresaID }, (IDbTransaction)null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetAgenda_Result>().OrderBy(c => c.SemanaID).ToList();
                foreach (var item in ds)
                {
                    foreach (var item1 in CNFunciones.mpGenerarFechas(Convert.ToDateTime(item.FechaInicio), Convert.ToDateTime(item.FechaFin)))
                    {
                        var data = new EntFechaSemanaAgenda();
                        data.SemanaID = Convert.ToByte(item.SemanaID);
                        data.Fecha = item1;
                        listEtapaActual.Add(data);
                    }
                }
                // Formatting the date with ToShortDateString and parsing it back drops the time
                // part, so a value at 14:30 is sent as midnight of the same day. Both steps use
                // the current culture, so they read the same format.
                if (_FechaIni != null) _FechaIni = Convert.ToDateTime(_FechaIni.Value.ToShortDateString());
                if (_FechaFin != null) _FechaFin = Convert.ToDateTime(_FechaFin.Value.ToShortDateString());
                var py = new { PeriodoID = _PeriodoID, CarreraID = _CarreraID, SemestreID = _SemestreID, MateriaID = _MateriaID, TurnoID = _TurnoID, SeccionID = _SeccionID, DocenteID = _DocenteID, DocenteIDAlt = _DocenteIDAlt, MesID = _MesID, SemanaID = _SemanaID, FechaIni = _FechaIni, FechaFin = _FechaFin, TipoTema = _TipoTema, AulaID = _AulaID };
                List<ENTGetAgendaDetalleDia_Result> listTotal = new List<ENTGetAgendaDetalleDia_Result>();              
                // The filter values are passed to NEGENT_GetAgendaDetalleDia as given. The
                // selection of detail rows is done by the procedure, and the gap filling below
                // works on whatever it returns.
                listTotal = Dapper.SqlMapper.Query<ENTGetAgendaDetalleDia_Result>(connection, "NEGENT_GetAgendaDetalleDia", py, null, true, new int?(), new CommandType?(CommandType.StoredProcedure)).ToList<ENTGetAgendaDetalleDia_Result>();

                // The grid is only built when detail rows exist. With none, datos stays empty
                // until the last step turns every week of the period into "Sin horario" rows.
                if (listTotal.Count > 0)
                {
                    // The grid starts at the earliest class date and ends at FechaMaximaAgenda
                    // taken from the first returned row. Holidays are loaded for that same range.
                    var minFechas = Convert.ToDateTime(listTotal.Select(c => c.Fecha).Min());
                    var maxFechas = Convert.ToDateTime(listTotal[0].FechaMaximaAgenda);
                    var listFeriados = objNFeriado.mpObtenerFeriadosXRangoFechas(minFechas, maxFechas);
                    HardData hard = new HardData();
                    tipoDuracion = hard.mpObtenerTipoDuracionCiclo();
                    listSesiones = objNAgenda.mpObtenerHorasClases();
                    // listHorasClases leaves out the hours whose TurnoID is 3 and is used only for
                    // the session lookup. The slot loop below still walks listSesiones, which
                    // includes every shift.
                    var listHorasClases = listSesiones.Where(c => c.TurnoID != 3).ToList();
                    var listFechasBase = CNFunciones.mpGenerarFechas(minFechas, maxFechas);
                    foreach (System.DateTime item2 in listFechasBase)
                    {
                        // Only days for which mpDiaDeSemana returns less than 7 are laid out.
                        // Other days get no rows in this pass.
                        if (CNFunciones.mpDiaDeSemana(item2.Day, item2.Month, item2.Year) < 7)
                        {
                            foreach (var itemHorasClases in listSesiones)
                            {
                                // All detail rows for this date and session are taken. Several
                                // classes in the same slot give several report rows, and an empty
                                // slot gives exactly one filler row.
                                var items = listTotal.Where(c => c.Fecha == item2 && c.SesionID == itemHorasClases.SesionID).ToList();
                                if (items.Count > 0)
                                {
                                    foreach (var item in items)
                                    {
                                        var data = new RepAgenda();
                                        data.AgendaDetalleDiaID = item.AgendaDetalleDiaID;
                                        data.PlanEstudiosID = item.PlanEstudiosID;
                                        data.AgendaDetalleID = item.AgendaDetalleID;
                                        data.MesID = Convert.ToInt32(item.MesID);
                                        data.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(item.MesID));
                                        data.NombreDia = CNFunciones.mpNombreDiaSemanaAbreviado(CNFunciones.mpDiaDeSemana(item.Fecha.Value.Day, item.Fecha.Value.Month, item.Fecha.Value.Year));
                                        data.Anio = Convert.ToInt32(item.AnioID);
                                        data.SemanaID = Convert.ToByte(item.SemanaID);
                                        data.Fecha = item.Fecha.Value;
                                        data.HoraInicioSesion = TimeSpan.Parse(item.HoraInicio.ToString());
                                        data.HoraFinSesion = TimeSpan.Parse(item.HoraFin.ToString());
                                        data.HoraSesion = item.HoraInicio.ToString() + "-" + item.HoraFin.ToString();
                                        data.SesionID = Convert.ToByte(item.SesionID);
                                        data.CarreraID = Convert.ToInt16(item.CarreraID);
                                        data.NombreCarrera = item.NombreCarrera;
                                        data.SemestreID = Convert.ToByte(item.SemestreID);
                                        data.SeccionID = item.SeccionID;
                                        data.MateriaID = Convert.ToString(item.MateriaID).Trim();
                                        data.TemaID = Convert.ToString(item.TemaID);
                                        data.TipoTemaID = Convert.ToString(item.TipoTemaID);
                                        data.DocenteID = Convert.ToString(item.DocenteID);
                                        data.NombreDocente = item.NombreDocente;                                       
                                        data.DocenteIDAlt = Convert.ToString(item.DocenteIDAlt);
                                        data.NombreDocenteAlt = item.NombreDocenteAlt;
                                        data.NombreMateria = item.NombreMateria;
                                        data.NombreTema = item.NombreTema;
                                        data.TipoAulaID = Convert.ToString(item.TipoAulaID).Trim();
                                        data.UbicacionID = Convert.ToString(item.UbicacionID).Trim();
                                        data.ConfirmadoSN = Convert.ToString(item.ConfirmadoSN);
                                        data.Estado = item.EstadoID;
                                        data.ReferenciaAula = Convert.ToString(item.Referencia == null ? string.Empty : item.Referencia).Trim();
                                        data.DireccionAula = Convert.ToString(item.DireccionAula == null ? string.Empty : item.DireccionAula).Trim();
                                        data.Observaciones = Convert.ToString(item.Observaciones == null ? string.Empty : item.Observaciones).Trim();
                                        data.AliasSeccion = item.AliasSeccion == null ? item.SeccionID : item.AliasSeccion;
                                        //noombre del ciclo
                                        var _ciclo = tipoDuracion.Where(c => c.CampoID == Convert.ToString(item.TipoPlanID).Trim()).ToList();
                                        if (_ciclo.Count > 0)
                                        {
                                            data.Titulo = _ciclo[0].DescripcionAux + " " + Convert.ToString(item.SemestreID).Trim();
                                        }
                                        else
                                        {
                                            data.Titulo = "Semestre " + Convert.ToString(item.SemestreID).Trim();
                                        }
                                        string lugarClase = string.Empty;
                                        if (data.ReferenciaAula.Trim() != string.Empty)
                                        {
                                            lugarClase = item.Referencia;
                                        }
                                        else
                                        {
                                            lugarClase = item.NombreAula;
                                        }
                                        // When the row has an alternate teacher, the description
                                        // names both, the original and the current one. Otherwise
                                        // only the assigned teacher is listed. Both forms start
                                        // with the AgendaDetalleDiaID.
                                        if (item.NombreDocenteAlt== null)
                                        {
                                            data.DescripcionHorario = item.AgendaDetalleDiaID + " " + item.NombreMateria + Environment.NewLine + item.NombreTema + " - " + item.TipoTemaID + " - " + Environment.NewLine + item.NombreCarrera + " - " + item.SemestreID + "-" + item.SeccionID + Environment.NewLine + lugarClase + Environment.NewLine + item.NombreDocente + Environment.NewLine + item.Observaciones;
                                            data.DescripcionHorario = data.DescripcionHorario.Trim();
                                        }
                                        else
                                        {
                                            data.DescripcionHorario = item.AgendaDetalleDiaID + " " + item.NombreMateria + Environment.NewLine + item.NombreTema + " - " + item.TipoTemaID + " - " + Environment.NewLine + item.NombreCarrera + " - " + item.SemestreID + "-" + item.SeccionID + Environment.NewLine + lugarClase + Environment.NewLine + "Docente original: " + item.NombreDocente + Environment.NewLine + "Docente actual: " + item.NombreDocenteAlt + Environment.NewLine + item.Observaciones;
                                            data.DescripcionHorario = data.DescripcionHorario.Trim();
                                        }
                                        
                                        data.TurnoID = Convert.ToByte(item.TurnoID);
                                        data.AulaID = Convert.ToInt16(item.AulaID);
                                        data.NombreAula = item.NombreAula;
                                        data.NombreTurno = item.NombreTurno;
                                        datos.Add(data);
                                    }
                                }
                                else
                                {
                                    // Filler row for an empty slot. It carries only the date,
                                    // month, year, week and hour fields, and its
                                    // DescripcionHorario says why the slot is empty.
                                    var data = new RepAgenda();
                                    data.MesID = item2.Month;
                                    data.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(item2.Month));
                                    data.NombreDia = CNFunciones.mpNombreDiaSemanaAbreviado(CNFunciones.mpDiaDeSemana(item2.Day, item2.Month, item2.Year));
                                    data.Anio = Convert.ToInt32(item2.Year);
                                    // The week comes from the date-to-week map. A date outside
                                    // every agenda week keeps SemanaID 0, and such rows are
                                    // dropped at the end of this branch.
                                    var listTemp = listEtapaActual.Where(c => c.Fecha == item2).ToList();
                                    if (listTemp.Count > 0)
                                    {
                                        data.SemanaID = Convert.ToByte(listTemp[0].SemanaID);
                                    }
                                    data.Fecha = item2;
                                    data.HoraSesion = itemHorasClases.HoraInicio.ToString() + "-" + itemHorasClases.HoraFin.ToString();
                                    data.SesionID = Convert.ToByte(itemHorasClases.SesionID);

                                    // The description is blank when the session number is found as
                                    // a HoraID among the non-shift-3 hours with the same SesionID,
                                    // and also when no hour matches and the session is 0.
                                    // Otherwise a holiday on that date gives its reason, and any
                                    // other case gives "Sin horario".
                                    if (data.SesionID == this.mlBuscarSesionID(data.SesionID, listHorasClases))
                                    {
                                        data.DescripcionHorario = "";
                                    }
                                    else
                                    {
                                        // SingleOrDefault throws InvalidOperationException if the
                                        // holiday list has two entries for the same date.
                                        var feriado = listFeriados.Where(c => c.FechaFeriado == item2).SingleOrDefault();
                                        if (feriado != null)
                                        {
                                            data.DescripcionHorario = Convert.ToString(feriado.MotivoFeriado).Trim();
                                        }
                                        else
                                        {
                                            data.DescripcionHorario = "Sin horario";
                                        }
                                    }

                                    if (data.NombreDocenteAlt != null)
                                    {
                                        data.NombreDocente = "Docente original: " + data.NombreDocente + Environment.NewLine + "Docente actual: " + data.NombreDocenteAlt;
                                    }

                                    // Only filler rows that fall inside a known agenda week are
                                    // kept.
                                    if (data.SemanaID != 0) datos.Add(data);
                                }
                            }
                        }
                    }
                }
                // As in mpObtenerHorarioDocente, the chained OrderBy calls leave SesionID as the
                // main key, with earlier keys only breaking ties.
                datos = datos.OrderBy(c => c.PeriodoID).OrderBy(c => c.SemestreID).OrderBy(c => c.Fecha).OrderBy(c => c.SesionID).ToList();
                var listHorasClasesTotal = objNAgenda.mpObtenerHorasClases();
                // One representative row per week, in the first-row order of the sorted list,
                // tells which weeks already have output.
                var datosHorario = datos.GroupBy(c => new { c.SemanaID }).Select(c => c.FirstOrDefault()).OrderBy(c => c.SemanaID).ToList();
                // Every agenda week with no row yet gets a "Sin horario" row for each of its dates
                // and each class hour of any shift. These rows are added after the sort, so they
                // come at the end of the list.
                foreach (var item1 in listEtapaActual.GroupBy(c => new { c.SemanaID }).Select(c => c.FirstOrDefault()).OrderBy(c => c.SemanaID).ToList())
                {
                    var datoXSemana = datosHorario.Where(c => c.SemanaID == item1.SemanaID).ToList();
                    if (datoXSemana.Count == 0)
                    {
                        foreach (var itemFecha in listEtapaActual.Where(c => c.SemanaID == item1.SemanaID).ToList())
                        {
                            foreach (var item in listHorasClasesTotal)
                            {
                                RepAgenda data = new RepAgenda();
                                // Anio is taken from the first date of the week for all of that
                                // week's rows, while Fecha uses each date itself.
                                data.Anio = item1.Fecha.Year;
                                data.SemanaID = item1.SemanaID;
                                data.Fecha = itemFecha.Fecha;
                                data.DescripcionHorario = "Sin horario";
                                data.HoraSesion = item.HoraInicio.ToString() + "-" + item.HoraFin.ToString();
                                data.SesionID = Convert.ToByte(item.SesionID);
                                datos.Add(data);
                            }
                        }
                    }
                }
            }
            return datos;
        }

        /// <summary>
        /// Método para eliminar un item específico de la agenda
        /// </summary>
        /// <param name="_AgendaDetalleDetalleDiaID"></param>
        /// <returns></returns>
        public bool mlEliminarHorarioAgendaDetalleDetalleDia(int _AgendaDetalleDetalleDiaID)
        {
            // Any exception, including a failure to connect, is swallowed and reported only as
            // false, without adding a message to ErrorMsg.
            try
            {
                using (IDbConnection connection = (IDbConnection)new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    Dapper.SqlMapper.Execute(connection, "NEGENT_DeleteHorarioAcademicoDetalleDia", new { HorarioAcaID = _AgendaDetalleDetalleDiaID }, (IDbTransaction)null, new int?(), new CommandType?());
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Updates one agenda week's number, date range and hours, stamping user, branch and
        /// company from the session. Any exception returns false and adds no message.
        /// </summary>
        public bool mpActualizarDatosSemana(ENTAgendaDetalle _AgendaDetalle)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                    connection.Execute("NEGENT_UpdateAgendaDetalleSemana", new
                    {
                        AgendaDetalleID = _AgendaDetalle.AgendaDetalleID,
                        SemanaID = _AgendaDetalle.SemanaID,
                        FechaInicio = _AgendaDetalle.FechaInicio,
                        FechaFin = _AgendaDetalle.FechaFin,
                        CantHoras = _AgendaDetalle.CantHoras,
                        UsuarioID = this.appSession.UsuarioID,
                        _SucursalID = this.appSession.SucursalID,
                        _EmpresaID = this.appSession.EmpresaID,
                    }, null, null, CommandType.StoredProcedure);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Changes the room of every session that matches the first selected item. The first item's
        /// career, semester, subject, shift, section, teacher, date, room, week, day and topic are
        /// matched against the full agenda, and the room, reference, address and observations of
        /// that first item are applied to all matches. Other selected items only count toward the
        /// non-empty check.
        /// </summary>
        public bool mpActualizarAulaAgendaDetalleDia(List<RepAgenda> _ItemAgenda, List<RepAgenda> DataAgendaCompleto)
        {
            if (_ItemAgenda.Count == 0)
            {
                // An empty selection is refused before any database work, with a message added to
                // the session's error list.
                this.appSession.ErrorMsg.Add("Seleccion almenos una sesion");
                return false;
            }
            try
            {
                var DataAgendaCompletoTemp = DataAgendaCompleto.Where(c => c.CarreraID == _ItemAgenda[0].CarreraID
                    && c.SemestreID == _ItemAgenda[0].SemestreID
                    && c.MateriaID == _ItemAgenda[0].MateriaID
                    && c.TurnoID == _ItemAgenda[0].TurnoID
                    && c.SeccionID == _ItemAgenda[0].SeccionID
                    && c.DocenteID == _ItemAgenda[0].DocenteID
                    && c.Fecha == _ItemAgenda[0].Fecha
                    && c.AulaID == _ItemAgenda[0].AulaID
                    && c.SemanaID == _ItemAgenda[0].SemanaID
                    && c.DiaID == _ItemAgenda[0].DiaID
                    && c.TemaID == _ItemAgenda[0].TemaID).ToList();
                var AgendaDetalleDiaID = string.Empty;
                foreach (var item in DataAgendaCompletoTemp)
                {
                    AgendaDetalleDiaID += item.AgendaDetalleDiaID.ToString() + ",";
                }
                // No match in the full agenda means no IDs were collected, and the call is refused
                // with the same message as an empty selection.
                if (AgendaDetalleDiaID == string.Empty)
                {
                    this.appSession.ErrorMsg.Add("Seleccion almenos una sesion");
                    return false;
                }
                // The IDs are sent as one comma-separated string. Rows 12 and 15 first give
                // "12,15,", and removing the last character gives "12,15".
                AgendaDetalleDiaID = AgendaDetalleDiaID.Substring(0, AgendaDetalleDiaID.Length - 1);
                using (var connection = (new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID))))
                {
                    var py1 = new { AgendaDetalleDiaID = AgendaDetalleDiaID, AulaID = _ItemAgenda[0].AulaID, ReferenciaAula = _ItemAgenda[0].ReferenciaAula, DireccionAula = _ItemAgenda[0].DireccionAula, Observaciones = _ItemAgenda[0].Observaciones, UsuarioIDAct = this.appSession.UsuarioID, UsuarioID = this.appSession.UsuarioID, _SucursalID = this.appSession.SucursalID, _EmpresaID = this.appSession.EmpresaID };
                    connection.Execute("NEGENT_UpdateAulaHorarioAcaDetalleDia", py1, null, null, CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                // The inner exception's message is preferred when present, since wrapping
                // exceptions often carry the database error there.
                this.appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Same update, but the IDs of every selected item are joined into the list. Room,
        /// reference, address and observations still come from the first item only.
        /// </summary>
        public bool mpActualizarAulaAgendaDetalleDia(List<RepAgenda> _ItemAgenda)
        {
            if (_ItemAgenda.Count == 0)
            {
                this.appSession.ErrorMsg.Add("Seleccion almenos una sesion");
                return false;
            }
            try
            {
                var AgendaDetalleDiaID = string.Empty;
                foreach (var item in _ItemAgenda)
                {
                    AgendaDetalleDiaID += item.AgendaDetalleDiaID.ToString() + ",";
                }
                // This check cannot be true once the list is non-empty, because each item adds at
                // least a comma.
                if (AgendaDetalleDiaID == string.Empty)
                {
                    this.appSession.ErrorMsg.Add("Seleccion almenos una sesion");
                    return false;
                }
                AgendaDetalleDiaID = AgendaDetalleDiaID.Substring(0, AgendaDetalleDiaID.Length - 1);
                using (var connection = (new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID))))
                {
                    var py1 = new { AgendaDetalleDiaID = AgendaDetalleDiaID, AulaID = _ItemAgenda[0].AulaID, ReferenciaAula = _ItemAgenda[0].ReferenciaAula, DireccionAula = _ItemAgenda[0].DireccionAula, Observaciones = _ItemAgenda[0].Observaciones, UsuarioIDAct = this.appSession.UsuarioID, UsuarioID = this.appSession.UsuarioID, _SucursalID = this.appSession.SucursalID, _EmpresaID = this.appSession.EmpresaID };
                    connection.Execute("NEGENT_UpdateAulaHorarioAcaDetalleDia", py1, null, null, CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                this.appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Updates a single session, sending its AgendaDetalleDiaID directly rather than as a
        /// joined list. Failures add the message to ErrorMsg and return false.
        /// </summary>
        public bool mpActualizarAulaAgendaDetalleDia(RepAgenda _ItemAgenda)
        {
            try
            {
                using (var connection = (new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID))))
                {
                    var py1 = new { AgendaDetalleDiaID = _ItemAgenda.AgendaDetalleDiaID, AulaID = _ItemAgenda.AulaID, ReferenciaAula = _ItemAgenda.ReferenciaAula, DireccionAula = _ItemAgenda.DireccionAula, Observaciones = _ItemAgenda.Observaciones, UsuarioIDAct = this.appSession.UsuarioID, UsuarioID = this.appSession.UsuarioID, _SucursalID = this.appSession.SucursalID, _EmpresaID = this.appSession.EmpresaID };
                    connection.Execute("NEGENT_UpdateAulaHorarioAcaDetalleDia", py1, null, null, CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                this.appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Moves or copies one timetable entry to a new session, date and hour through
        /// NEGENT_CopiarYPegarItemAgenda, choosing the action by _CopiarPegar. It returns the ID
        /// that identifies the result, or 0 on an unknown action or on failure.
        /// </summary>
        public Int32 mpCopiarYPegarItemAgenda(ENTAgendaInformacion _AgendaInformacion, CNEnumeraciones.enCopiarPegar _CopiarPegar)
        {
            Int32 _AgendaDetalleDiaID = 0;
            // IsAula is always sent as 0 from this method.
            byte _EstMatID = 0;
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    switch (_CopiarPegar)
                    {
                        // Cut: the procedure is asked for a single integer, and that value becomes
                        // the returned ID. If the procedure returns no row, QuerySingleOrDefault
                        // gives 0.
                        case CNEnumeraciones.enCopiarPegar.enCortarYPegar: //Is a cut item
                            _AgendaDetalleDiaID = Dapper.SqlMapper.QuerySingleOrDefault<int>(connection, "NEGENT_CopiarYPegarItemAgenda", new
                            {
                                AgendaDetalleDiaID = _AgendaInformacion.AgendaDetalleDiaID,
                                SesionID = _AgendaInformacion.SesionID,
                                Fecha = _AgendaInformacion.Fecha,
                                IsAula = _EstMatID,
                                HoraInicio = _AgendaInformacion.HoraInicio,
                                HoraFin = _AgendaInformacion.HoraFin,
                                Accion = "CORTAR",
                                HorarioAcaID = _AgendaInformacion.HorarioAcaID,
                                GrupoFechaID = _AgendaInformacion.GrupoFechaID,
                                DiaID = _AgendaInformacion.DiaID,
                                _EmpresaID = this.appSession.EmpresaID,
                                _SucursalID = this.appSession.SucursalID,
                                UsuarioID = this.appSession.UsuarioID
                            }, null, null, CommandType.StoredProcedure);
                            break;
                        // Copy: the procedure's result is not read, and the method returns the
                        // source entry's own AgendaDetalleDiaID.
                        case CNEnumeraciones.enCopiarPegar.enCopiarYPegar:
                            connection.Execute("NEGENT_CopiarYPegarItemAgenda", new
                            {
                                AgendaDetalleDiaID = _AgendaInformacion.AgendaDetalleDiaID,
                                SesionID = _AgendaInformacion.SesionID,
                                Fecha = _AgendaInformacion.Fecha,
                                IsAula = _EstMatID,
                                HoraInicio = _AgendaInformacion.HoraInicio,
                                HoraFin = _AgendaInformacion.HoraFin,
                                Accion = "COPIAR",
                                HorarioAcaID = _AgendaInformacion.HorarioAcaID,
                                GrupoFechaID = _AgendaInformacion.GrupoFechaID,
                                DiaID = _AgendaInformacion.DiaID,
                                _EmpresaID = this.appSession.EmpresaID,
                                _SucursalID = this.appSession.SucursalID,
                                UsuarioID = this.appSession.UsuarioID
                            }, null, null, CommandType.StoredProcedure);
                            _AgendaDetalleDiaID = _AgendaInformacion.AgendaDetalleDiaID;
                            break;
                        default:
                            _AgendaDetalleDiaID = 0;
                            break;
                    }
                }  
                // The ID is only assigned after the database call returns, so when the call
                // throws, the catch below returns 0.
                return _AgendaDetalleDiaID;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return _AgendaDetalleDiaID;
            }
        }

        /// <summary>
        /// Método para validar los datos
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_D"></param>
        /// <returns></returns>
        public bool mpValidarDatos(ENTAgenda _C, List<ENTAgendaDetalle> _D)
        {
            if (appSession.ErrorMsg.Count > 0)
                return false;
            return true;
        }

        /// <summary>
        /// Saves an agenda header and its week rows in one transaction and returns the new
        /// AgendaID, or 0 when validation fails or any step throws.
        /// </summary>
        public Int32 mpGrabarAgenda(ENTAgenda _C, List<ENTAgendaDetalle> _D)
        {
            if (!mpValidarDatos(_C, _D))
                return 0;
            try
            {
                var AgendaID = 0;
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {         
                    // The connection must be open before BeginTransaction, and every command below
                    // is given the same transaction.
                    connection.Open();
                    using (var myTransaction = connection.BeginTransaction())
                    {
                        // The header insert returns the new AgendaID, and each detail row below is
                        // tied to it.
                        AgendaID = Dapper.SqlMapper.QuerySingleOrDefault<int>(connection, "NEGENT_InsertAgenda", new { PeriodoID = _C.PeriodoID, Cantsemanas = _C.CantSemanas, SucursalID = this.appSession.SucursalID, _EmpresaID = this.appSession.EmpresaID, UsuarioID = this.appSession.UsuarioID }, myTransaction, null, CommandType.StoredProcedure);
                        // Given a sequence of parameter objects, Dapper runs the procedure once
                        // per element. An empty _D inserts no detail rows but still commits the
                        // header.
                        connection.Execute("NEGENT_InsertAgendaDetalle", _D.Select(c => new
                        {
                            AgendaID = AgendaID,
                            SemanaID = c.SemanaID,
                            FechaInicio = c.FechaInicio,
                            FechaFin = c.FechaFin,
                            CantHoras = c.CantHoras,
                            SucursalID = this.appSession.SucursalID,
                            _EmpresaID = this.appSession.EmpresaID,
                            UsuarioID = this.appSession.UsuarioID
                        }), myTransaction, null, CommandType.StoredProcedure);
                        // If anything throws before Commit, the transaction is disposed
                        // uncommitted and rolled back, so a header is never saved without its
                        // details.
                        myTransaction.Commit();
                    }
                }
                return AgendaID;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return 0;
            }
        }

        /// <summary>
        /// Returns false and adds a message when a room is already booked for the given period,
        /// session and date. The count comes from NEGENT_GetValidarAulaHorarioAcademico.
        /// </summary>
        public bool mlValidarDuplicidadFechaAulaSesion(Int16 lPeriodoID, byte sesionID, Int16 aulaID, DateTime fecha)
        {
            var numSemanas = 0;
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var py1 = new { PeriodoID = lPeriodoID, SesionID = sesionID, AulaID = aulaID, Fecha = fecha };
                // No command type is given here, so the name is sent as command text. QuerySingle
                // throws unless exactly one row comes back.
                numSemanas = connection.QuerySingle<int>("NEGENT_GetValidarAulaHorarioAcademico", py1);
            }
            if (numSemanas > 0)
            {
                this.appSession.ErrorMsg.Add("El aula ya fue asignada a otro docente");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Método para validar la información del horario 
        /// </summary>
        /// <param name="_C"></param>
        /// <returns></returns>
        public bool mpValidarDatosAgenda(ENTAgendaDetalleDia _C)
        {
            // Earlier messages are cleared first, so the result reflects only this room check.
            this.appSession.ErrorMsg.Clear();
            int _DataDuplica = 0;
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
            {
                var py1 = new { PeriodoID = _C.PeriodoID, SemanaID = _C.SemanaID, SesionID = _C.SesionID, AulaID = _C.AulaID, Fecha = _C.Fecha };
                // The check also passes the week, and any count above zero is treated as a
                // conflict.
                _DataDuplica = connection.QuerySingle<int>("NEGENT_GetValidarAulaHorarioAcademico", py1);
            }
            if (_DataDuplica > 0)
            {
                this.appSession.ErrorMsg.Add("EL aula ya fue asignada a otro docente");
            }
            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Validates the room booking and then inserts one timetable entry. It returns the same
        /// object with its new AgendaDetalleDiaID filled in, or null when validation fails or the
        /// insert throws, with the reason in ErrorMsg.
        /// </summary>
        public ENTAgendaDetalleDia mpGrabarAgendaDetalleDia(ENTAgendaDetalleDia _C)
        {
            if (!mpValidarDatosAgenda(_C))
                return null;
            try
            {
                using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID)))
                {
                    // Hours, start and end dates and day are sent as null. The entry is placed
                    // only by its week, session, date and hour range.
                    var AgendaDetalleDiaID = Dapper.SqlMapper.QuerySingleOrDefault<int>(connection, "NEGENT_InsertAgendaDetalleDia", new {
                        AgendaDetalleID = _C.AgendaDetalleID,
                        CantHoras = (int?)null,
                        FechaInicio = (int?)null,
                        FechaFin = (int?)null,
                        PlanEstudiosDetalleID = _C.PlanEstudiosDetalleID,
                        PeriodoID = _C.PeriodoID,
                        SemanaID = _C.SemanaID,
                        DiaID = (byte?)null,
                        SesionID = _C.SesionID,
                        AulaID = _C.AulaID,
                        DocenteID = _C.DocenteID,
                        MateriaID = _C.MateriaID,
                        TemaID = _C.TemaID,
                        Fecha = _C.Fecha,
                        HoraInicio = _C.HoraInicio,
                        HoraFin = _C.HoraFin,
                        _EmpresaID = this.appSession.EmpresaID,
                        _SucursalID = this.appSession.SucursalID,
                        UsuarioID = this.appSession.UsuarioID
                    }, null, null, CommandType.StoredProcedure);
                    // The input object is changed in place, so the caller's reference also holds
                    // the new ID.
                    _C.AgendaDetalleDiaID = AgendaDetalleDiaID;
                    return _C;
                }
            }
            catch(Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return null;
            }
        }
    }
}
