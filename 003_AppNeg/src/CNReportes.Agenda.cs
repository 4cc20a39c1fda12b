/*
 * Builds report rows about enrollments and the teaching schedule from SQL Server stored procedures
 * called through Dapper, each on a connection opened with the string that CNConexiones returns for
 * the session's EmpresaID. The enrollment method adds display fields to each returned row. The log
 * method returns its rows unchanged. The schedule method combines the period's agenda weeks, the
 * day-level agenda details, the class hours and the holidays. It builds a grid with one row per
 * scheduled class and one placeholder row per empty hour slot, then sorts it for display.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Runs sp_GetMatriculasPorUsuario with the given filters plus the session's EmpresaID,
        /// then sets the display fields and counters on each returned row before returning the same
        /// list.
        /// </summary>
        public List<ENTGetMatriculasPorUsuario_Result> mpMatriculadosXUsuarioDetallado(int _PersonaID, Int16 _PeriodoID, DateTime? fechaIni, DateTime? fechaFin)
        {
            var list = new List<ENTGetMatriculasPorUsuario_Result>();
            // The connection lives only for the query; the loop below runs on the materialized
            // list after the connection is disposed.
            using (var dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametros = new
                {
                    _PersonaID = _PersonaID,
                    _PeriodoID = _PeriodoID,
                    _FechaIni = fechaIni,
                    _FechaFin = fechaFin,
                    _EmpresaID = appSession.EmpresaID,
                };
                // ToList materializes every row while the connection is still open; Dapper opens
                // and closes the connection itself for this call.
                list = dbConnection.Query<ENTGetMatriculasPorUsuario_Result>("sp_GetMatriculasPorUsuario", parametros, commandType: CommandType.StoredProcedure).ToList();
            }
            // The date strings come from the method's filter arguments, not from the row, so every
            // row in one result carries the same range text.
            foreach (var item in list)
            {
                // A null date leaves its text empty. The text depends on the current
                // culture's short date format.
                item.FechaInicioString = fechaIni.HasValue ? fechaIni.Value.ToShortDateString() : String.Empty;
                item.FechaFinString = fechaFin.HasValue ? fechaFin.Value.ToShortDateString() : String.Empty;
                // The comparison is case-sensitive and exact. A row whose NuevoSN is "Nuevo" gets
                // CantNuevos = 1. Any other value, including null, has NuevoSN rewritten to
                // "Antiguo" and AntiguoSN to "Nuevo", and gets CantAntiguos = 1. Each row sets
                // exactly one of the two counters.
                if (item.NuevoSN == "Nuevo")
                {
                    item.AntiguoSN = "Antiguo";
                    item.CantNuevos = 1;
                }
                else
                {
                    item.NuevoSN = "Antiguo";
                    item.AntiguoSN = "Nuevo";
                    item.CantAntiguos = 1;
                }
            }
            return list;
        }

        /// <summary>
        /// Runs the ENTGetAgendaDetalleDiaLog stored procedure for one teacher and an optional date
        /// range, scoped to the session's EmpresaID, and returns the rows as they come back.
        /// </summary>
        public List<ENTGetAgendaDetalleDiaLog_Result> mpObtenerAgendaDetalleDiaLog(int _DocenteID, DateTime? _FechaInicio, DateTime? _FechaFin)
        {
            var listLogAgenda = new List<ENTGetAgendaDetalleDiaLog_Result>();
            using (var dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Convert.ToInt16 throws OverflowException when _DocenteID is outside
                // -32768..32767. For example, 40000 fails here before any query runs.
                var parametros = new
                {
                    _FechaInicio = _FechaInicio,
                    _FechaFin = _FechaFin,
                    _DocenteID = Convert.ToInt16(_DocenteID),
                    _EmpresaID = appSession.EmpresaID
                };
                listLogAgenda = dbConnection.Query<ENTGetAgendaDetalleDiaLog_Result>("ENTGetAgendaDetalleDiaLog", parametros, commandType: CommandType.StoredProcedure).ToList();
            }
            return listLogAgenda;
        }

        /// <summary>
        /// Builds the schedule grid for a period. Each weekday date from the earliest detail date
        /// up to the agenda's maximum date is crossed with every class hour. A slot with matching
        /// details yields one row per detail. A slot without details yields a placeholder row that
        /// carries a holiday reason or a "Sin Agenda" text. If no detail rows match the filters,
        /// the method returns an empty list.
        /// </summary>
        public List<RepAgenda> mpObtenerAgendaReporte(
         Int16 _PeriodoID,
         Int16 _CarreraID,
         Int16 _SemestreID,
         String _MateriaID,
         Byte _TurnoID,
         String _SeccionID,
         Int32 _DocenteID,
         Int32 _DocenteIDAlt,
         Byte _MesID,
         Byte _SemanaID,
         DateTime? _FechaIni,
         DateTime? _FechaFin,
         String _TipoTema,
         Int16 _AulaID)
        {
            // Each helper receives the same appSession, so their lookups run against the same
            // EmpresaID as the queries below.
            var cnAgenda = new CNAgenda(appSession);
            var cnFeriado = new CNFeriado(appSession);
            var cnPensunDetalleCiclo = new CNPensunDetalleCiclo(appSession);
            var cnPensun = new CNPensun(appSession);
            var cnTablaGenerica = new CNTablaGenerica(appSession);
            var listRepAgenda = new List<RepAgenda>();
            List<EntFechaSemanaAgenda> listFechasAgenda = new List<EntFechaSemanaAgenda>();
            var listAgenda = new List<ENTGetAgenda_Result>();
            var listAgendaDetalleDia = new List<ENTGetAgendaDetalleDia_Result>();

            using (var dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametrosAgenda = new
                {
                    _PeriodoID = _PeriodoID,
                    _EmpresaID = appSession.EmpresaID
                };
                // The agenda weeks are filtered only by period and company; the other filter
                // arguments apply only to the detail query.
                listAgenda = dbConnection.Query<ENTGetAgenda_Result>("sp_GetAgenda", parametrosAgenda, commandType: CommandType.StoredProcedure).ToList();
                var parametrosAgendaDetalleDia = new
                {
                    _PeriodoID = _PeriodoID,
                    _CarreraID = _CarreraID,
                    _SemestreID = _SemestreID,
                    _MateriaID = _MateriaID,
                    _TurnoID = _TurnoID,
                    _SeccionID = _SeccionID,
                    _DocenteID = _DocenteID,
                    _DocenteIDAlt = _DocenteIDAlt,
                    _MesID = _MesID,
                    _SemanaID = _SemanaID,
                    _FechaIni = _FechaIni,
                    _FechaFin = _FechaFin,
                    _TipoTema = _TipoTema,
                    _AulaID = Convert.ToInt16(_AulaID)
                };
                // Both queries share one connection inside the using block, so they run one after
                // the other on it.
                listAgendaDetalleDia = dbConnection.Query<ENTGetAgendaDetalleDia_Result>("sp_GetAgendaDetalleDia", parametrosAgendaDetalleDia, commandType: CommandType.StoredProcedure).ToList();
            }

            // These lookups are loaded once, outside the loops, and are reused for every detail
            // row when its title is built.
            var listNombreEtapaAll = cnPensunDetalleCiclo.mpObtenerNombreEtapaAll();
            var hardData = new HardData();
            var listTipoDuracionCiclo = hardData.mpObtenerTipoDuracionCiclo();
            // Ordering by week means that when two weeks share a date, the lower SemanaID is added
            // first. The placeholder lookup below then picks that one.
            listAgenda = listAgenda.OrderBy(x => x.SemanaID).ToList();
            foreach (var item in listAgenda)
            {
                // Expands each agenda week into one date-to-week entry per date that
                // mpGenerarFechas yields between the week's start and end. Empty slots use this
                // list to find their week.
                foreach (DateTime day in CNFunciones.mpGenerarFechas(Convert.ToDateTime(item.FechaInicio), Convert.ToDateTime(item.FechaFin)))
                {
                    var fechaAgenda = new EntFechaSemanaAgenda();
                    fechaAgenda.SemanaID = Convert.ToByte(item.SemanaID);
                    fechaAgenda.Fecha = day;
                    listFechasAgenda.Add(fechaAgenda);
                }
            }

            // Without detail rows there is no date range to walk, so holidays and class hours are
            // not loaded and the result stays empty.
            if (listAgendaDetalleDia.Count > 0)
            {
                // The lower bound is the earliest detail date. The upper bound is read from the
                // first row only, so it assumes every row reports the same FechaMaximaAgenda.
                var fechaMin = Convert.ToDateTime(listAgendaDetalleDia.Select(x => x.Fecha).Min());
                var fechaMax = Convert.ToDateTime(listAgendaDetalleDia[0].FechaMaximaAgenda);
                var listFeriados = cnFeriado.mpObtenerFeriadosXRangoFechas(fechaMin, fechaMax);
                var listHorasClases = cnAgenda.mpObtenerHorasClases();
                // Only active class hours go to FindSessionId. The grid itself below walks every
                // class hour, active or not.
                var listHorasClasesCurrent = listHorasClases.Where(x => x.InactivoSN == false).ToList();
                foreach (DateTime fecha in CNFunciones.mpGenerarFechas(fechaMin, fechaMax))
                {
                    if (CNFunciones.mpDiaDeSemana(fecha.Day, fecha.Month, fecha.Year) < 7) //Horario de Lunes a sabado
                    {
                        foreach (ENTHorasClases horaClase in listHorasClases)
                        {
                            // Matching uses exact DateTime equality, so a detail date with a time
                            // part does not land in the midnight-based slot for that day.
                            var listAgendaDetalleDiaResult1 = listAgendaDetalleDia.Where(x => x.Fecha == fecha && x.SesionID == horaClase.SesionID).ToList();
                            if (listAgendaDetalleDiaResult1.Count > 0)
                            {
                                // Every detail here matched a non-null Fecha, so the .Value reads
                                // below cannot fail on null.
                                foreach (ENTGetAgendaDetalleDia_Result detalle in listAgendaDetalleDiaResult1)
                                {
                                    var agenda = new RepAgenda();
                                    agenda.AgendaDetalleDiaID = detalle.AgendaDetalleDiaID;
                                    agenda.PlanEstudiosID = detalle.PlanEstudiosID;
                                    agenda.AgendaDetalleID = detalle.AgendaDetalleID;
                                    agenda.MesID = Convert.ToInt32(detalle.MesID);
                                    agenda.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(detalle.MesID));
                                    agenda.NombreDia = CNFunciones.mpNombreDiaSemanaAbreviado(CNFunciones.mpDiaDeSemana(detalle.Fecha.Value.Day, detalle.Fecha.Value.Month, detalle.Fecha.Value.Year));
                                    agenda.Anio = Convert.ToInt32(detalle.AnioID);
                                    agenda.SemanaID = Convert.ToByte(detalle.SemanaID);
                                    agenda.Fecha = detalle.Fecha.Value;
                                    // The start and end times are round-tripped through their text
                                    // form. TimeSpan.Parse throws FormatException if that text is
                                    // not a valid time.
                                    agenda.HoraInicioSesion = TimeSpan.Parse(detalle.HoraInicio.ToString());
                                    agenda.HoraFinSesion = TimeSpan.Parse(detalle.HoraFin.ToString());
                                    agenda.HoraSesion = detalle.HoraInicio.ToString() + " - " + detalle.HoraFin.ToString();
                                    agenda.SesionID = Convert.ToByte(detalle.SesionID);
                                    agenda.CarreraID = Convert.ToInt16(detalle.CarreraID);
                                    agenda.NombreCarrera = detalle.NombreCarrera;
                                    agenda.SemestreID = Convert.ToByte(detalle.SemestreID);
                                    agenda.SeccionID = detalle.SeccionID;
                                    agenda.MateriaID = Convert.ToString(detalle.MateriaID).Trim();
                                    agenda.TipoTemaID = Convert.ToString(detalle.TipoTemaID);
                                    agenda.DocenteID = Convert.ToString(detalle.DocenteID);
                                    agenda.NombreDocente = detalle.NombreDocente;
                                    agenda.DocenteIDAlt = Convert.ToString(detalle.DocenteIDAlt);
                                    agenda.NombreDocenteAlt = detalle.NombreDocenteAlt;
                                    agenda.NombreMateria = detalle.NombreMateria;
                                    agenda.NombreTema = detalle.NombreTema;
                                    // A null value becomes an empty string before trimming, so
                                    // these fields are never null on the report row.
                                    agenda.TipoAulaID = Convert.ToString(detalle.TipoAulaID == null ? String.Empty : detalle.TipoAulaID).Trim();
                                    agenda.UbicacionID = Convert.ToString(detalle.UbicacionID == null ? String.Empty : detalle.UbicacionID).Trim();
                                    agenda.ConfirmadoSN = Convert.ToString(detalle.ConfirmadoSN);
                                    agenda.ReferenciaAula = Convert.ToString(detalle.Referencia == null ? String.Empty : detalle.Referencia).Trim();
                                    agenda.DireccionAula = Convert.ToString(detalle.DireccionAula == null ? String.Empty : detalle.DireccionAula).Trim();
                                    agenda.Observaciones = Convert.ToString(detalle.Observaciones == null ? String.Empty : detalle.Observaciones).Trim();
                                    // Falls back to the plain section code when no alias is
                                    // stored.
                                    agenda.AliasSeccion = detalle.AliasSeccion == null ? detalle.SeccionID : detalle.AliasSeccion;
                                    // An empty return value means no stage name was found, and
                                    // that triggers the fallbacks below.
                                    var tituloSemestre = cnPensun.mpObtenerTituloSemestre(listNombreEtapaAll, agenda.PlanCurricularID, agenda.PensunID, Convert.ToByte(detalle.SemestreID));
                                    if (tituloSemestre != String.Empty)
                                    {
                                        agenda.Titulo = tituloSemestre;
                                    }
                                    else
                                    {
                                        // Title fallback order: the stage name from the pensum,
                                        // then the cycle-duration label matching the plan's
                                        // TipoPlanID, then plain "Semestre" plus the
                                        // number. For example, semester 3 with no matches gives
                                        // "Semestre 3".
                                        var listEstapaTipo = listTipoDuracionCiclo.Where(x => x.CampoID == Convert.ToString(detalle.TipoPlanID).Trim()).ToList();
                                        if (listEstapaTipo.Count > 0)
                                        {
                                            agenda.Titulo = listEstapaTipo[0].DescripcionAux + " " + Convert.ToString(detalle.SemestreID).Trim();
                                        }
                                        else
                                        {
                                            agenda.Titulo = "Semestre " + Convert.ToString(detalle.SemestreID).Trim();
                                        }
                                    }                                                                  
                                    var refAula = string.Empty;

                                    // A non-blank classroom reference takes the place of the
                                    // classroom name in the description. The untrimmed Referencia
                                    // is used here.
                                    if (agenda.ReferenciaAula.Trim() != String.Empty)
                                    {
                                        refAula = detalle.Referencia;
                                    }
                                    else
                                    {
                                        refAula = detalle.NombreAula;
                                    }
                                    // The description stacks ID and subject, topic and type,
                                    // career with semester and section, room, teacher and notes on
                                    // separate lines. When an alternate teacher exists, the
                                    // teacher lines are labeled Tit: and Sup:. The final Trim
                                    // drops the trailing newline when Observaciones is empty.
                                    if (detalle.NombreDocenteAlt == null)
                                    {
                                        agenda.DescripcionHorario = detalle.AgendaDetalleDiaID + " - " + detalle.NombreMateria + Environment.NewLine + detalle.NombreTema + " - " + detalle.TipoTemaID + " - " + Environment.NewLine + detalle.NombreCarrera + " - " + detalle.SemestreID + "-" + detalle.SeccionID + "- " + Environment.NewLine + refAula + Environment.NewLine + detalle.NombreDocente + Environment.NewLine + detalle.Observaciones;
                                        agenda.DescripcionHorario = agenda.DescripcionHorario.Trim();
                                    }
                                    else
                                    {
                                        agenda.DescripcionHorario = detalle.AgendaDetalleDiaID + " - " + detalle.NombreMateria + Environment.NewLine + detalle.NombreTema + " - " + detalle.TipoTemaID + " - " + Environment.NewLine + detalle.NombreCarrera + " - " + detalle.SemestreID + "-" + detalle.SeccionID + "- " + Environment.NewLine + refAula + Environment.NewLine + " Tit: " + detalle.NombreDocente + Environment.NewLine + " Sup: " + detalle.NombreDocenteAlt + Environment.NewLine + detalle.Observaciones;
                                        agenda.DescripcionHorario = agenda.DescripcionHorario.Trim();
                                    }
                                    agenda.TurnoID = Convert.ToByte(detalle.TurnoID);
                                    agenda.AulaID = Convert.ToInt16(detalle.AulaID);
                                    agenda.NombreAula = detalle.NombreAula;
                                    agenda.NombreTurno = detalle.NombreTurno;
                                    listRepAgenda.Add(agenda);
                                }
                            }
                            else
                            {
                                // A placeholder for an hour slot with no detail. It takes its
                                // month, day name, year and hour from the slot itself, and its
                                // career, subject and teacher fields are left unset.
                                var temaTmp = new RepAgenda();
                                temaTmp.MesID = fecha.Month;
                                temaTmp.NombreMes = CNFunciones.mpNombreMes(Convert.ToInt32(fecha.Month));
                                temaTmp.NombreDia = CNFunciones.mpNombreDiaSemanaAbreviado(CNFunciones.mpDiaDeSemana(fecha.Day, fecha.Month, fecha.Year));
                                temaTmp.Anio = Convert.ToInt32(fecha.Year);
                                // The first matching entry wins. With the ordering above, that is
                                // the lowest week number covering the date.
                                var semanafecha = listFechasAgenda.Where(x => x.Fecha == fecha).ToList();
                                if (semanafecha.Count > 0)
                                {
                                    temaTmp.SemanaID = Convert.ToByte(semanafecha[0].SemanaID);
                                }
                                temaTmp.Fecha = fecha;
                                temaTmp.HoraSesion = horaClase.HoraInicio.ToString() + " - " + horaClase.HoraFin.ToString();
                                temaTmp.SesionID = Convert.ToByte(horaClase.SesionID);
                                // When this test holds, the slot reads "Sin Agenda.". Otherwise a
                                // holiday on the date supplies its reason, and with no holiday the
                                // text is "Sin Agenda 2.".
                                if (temaTmp.SesionID == FindSessionId(temaTmp.SesionID, listHorasClasesCurrent))
                                {
                                    temaTmp.DescripcionHorario = "Sin Agenda.";
                                }
                                else
                                {
                                    // SingleOrDefault throws InvalidOperationException if two
                                    // holidays share the same date.
                                    var feriado = listFeriados.Where(x => x.FechaFeriado == temaTmp.Fecha).SingleOrDefault();
                                    if (feriado != null)
                                    {
                                        temaTmp.DescripcionHorario = Convert.ToString(feriado.MotivoFeriado).Trim();
                                    }
                                    else
                                    {
                                        temaTmp.DescripcionHorario = "Sin Agenda 2.";
                                    }
                                }
                                if (temaTmp.NombreDocenteAlt != null)
                                {
                                    temaTmp.NombreDocente = "Tit: " + temaTmp.NombreDocente + Environment.NewLine + "Sup: " + temaTmp.NombreDocenteAlt;
                                }
                                // A date outside every agenda week keeps SemanaID 0, and its
                                // placeholder is dropped. Scheduled rows are always kept.
                                if (temaTmp.SemanaID != 0)
                                {
                                    listRepAgenda.Add(temaTmp);
                                }
                            }

                        }
                    }
                }
            }
            // Each OrderBy replaces the previous key as the primary sort, and LINQ's sort is
            // stable. The effective order is therefore SemestreID, then Fecha, then SesionID, then
            // PlanEstudiosID. For example, two rows with the same semester and date end up ordered
            // by hour slot.
            listRepAgenda = listRepAgenda.OrderBy(x => x.PlanEstudiosID).OrderBy(x => x.SesionID).OrderBy(x => x.Fecha).OrderBy(x => x.SemestreID).ToList();
            return listRepAgenda;
        }
    }
}
