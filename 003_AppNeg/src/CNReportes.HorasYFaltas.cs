/*
 * Holds report-building methods of the CNReportes class. One method collapses agenda rows into
 * distinct day, block, ticket, period, section and environment combinations and counts their TT
 * and TP rows. Another reads a stored procedure's rows for one career. A third loads students,
 * careers, agenda days, enrollments and attendance records, then walks each enrollment through its
 * career's agenda days and adds a report row once an unbroken run of days reaches a threshold.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Each nesting level narrows the input to the previous keys and keeps the first row per
        /// distinct value as the representative. Days sort by DiaNombre text, the other levels by
        /// the representative's ID. The returned items are the input's own objects with totals
        /// written onto them. For example, two TT rows and one TP row sharing all six keys give one
        /// item with TotalHorasTeoricas 2 and TotalHorasPracticas 1. Rows of any other TipoHoraID
        /// still yield an item but add to neither total.
        /// </summary>
        public List<RepAgenda> mpObtenerAgendaReporteConteHoras(List<RepAgenda> _Agenda)
        {
            List<RepAgenda> _List = new List<RepAgenda>();

            foreach (var item1 in _Agenda.GroupBy(x => x.DiaNombre).Select(x => x.First()).OrderBy(x => x.DiaNombre).ToList())
            {
                foreach (var item2 in _Agenda.Where(x => x.DiaNombre == item1.DiaNombre).GroupBy(x => x.Bloque).Select(x => x.First()).OrderBy(x => x.BloqueID).ToList())
                {
                    foreach (var item3 in _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque).GroupBy(x => x.Ticket).Select(x => x.First()).OrderBy(x => x.TicketID).ToList())
                    {
                        foreach (var item4 in _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque && x.Ticket == item3.Ticket).GroupBy(x => x.Periodo).Select(x => x.First()).OrderBy(x => x.PeriodoID).ToList())
                        {
                            foreach (var item5 in _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque && x.Ticket == item3.Ticket && x.Periodo == item4.Periodo).GroupBy(x => x.Seccion).Select(x => x.First()).OrderBy(x => x.SeccionID).ToList())
                            {
                                foreach (var item6 in _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque && x.Ticket == item3.Ticket && x.Periodo == item4.Periodo && x.Seccion == item5.Seccion).GroupBy(x => x.Ambiente).Select(x => x.First()).OrderBy(x => x.AmbienteID).ToList())
                                {
                                    var _RepTeoricas = _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque && x.Ticket == item3.Ticket && x.Periodo == item4.Periodo && x.Seccion == item5.Seccion && x.Ambiente == item6.Ambiente && x.TipoHoraID == "TT").ToList();
                                    var _RepPracticas = _Agenda.Where(x => x.DiaNombre == item1.DiaNombre && x.Bloque == item2.Bloque && x.Ticket == item3.Ticket && x.Periodo == item4.Periodo && x.Seccion == item5.Seccion && x.Ambiente == item6.Ambiente && x.TipoHoraID == "TP").ToList();

                                    item6.TotalHorasTeoricas = _RepTeoricas.Count();
                                    item6.TotalHorasPracticas = _RepPracticas.Count();

                                    _List.Add(item6);
                                }
                            }
                        }
                    }
                }
            }

            return _List;
        }

        public List<ENTGetAlumnosGruposterminados_Result> mpObtenerAlumnosGruposTerminados(short carreraID)
        {
            List<ENTGetAlumnosGruposterminados_Result> _List = new List<ENTGetAlumnosGruposterminados_Result>();

            // The connection string is chosen per company from the session. The using block
            // disposes the connection once the query has been read into the list.
            using (IDbConnection CN = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // PeriodoID is always sent as 0 here, so only the career and company vary.
                var _Parametros = new { CarreraID = carreraID, PeriodoID = 0, EmpresaID = appSession.EmpresaID };
                _List = CN.Query<ENTGetAlumnosGruposterminados_Result>("GetAlumnosGruposterminados_Result", _Parametros, commandType: CommandType.StoredProcedure).ToList();
            }

            return _List;
        }

        /// <summary>
        /// Each distinct enrollment of a student adds at most one row. If _CantFaltas is zero or
        /// negative, the check passes on the first agenda day even without a record, so every
        /// enrollment whose career has any agenda day is reported.
        /// </summary>
        public List<RepAsistenciasAlumno> mpObtenerAlumnosConFaltasSeguidas(short horarioID, short _PeriodoID, DateTime _FechaInicio, DateTime _FechaFin, int _CantFaltas)
        {
            CNMatricula _CNMatricula = new CNMatricula(this.appSession);
            CNAgenda _CNAgenda = new CNAgenda(this.appSession);
            CNAlumno _CNAlumno = new CNAlumno(this.appSession);

            List<ENTGetAlumnosAll_Result> _ListAlumnosTodos = _CNAlumno.mpObtenerAlumnosAll(_PeriodoID);
            List<ENTCarrera> _ListCarreras = new CNCarrera(this.appSession).mpObtenerCarrerasAll();
            List<RepAsistenciasAlumno> _List = new List<RepAsistenciasAlumno>();
            // Agenda rows for the period and date range with "Pregrado" and otherwise zero or
            // empty filters. Only their CarreraID and FechaDia are used below.
            List<RepAgenda> _ListAgendas = mpObtenerAgendaReporte(_PeriodoID, 0, 0, "Pregrado", 0, string.Empty, 0, 0, 0, 0, _FechaInicio, _FechaFin, "", 0);
            List<ENTGetMatriculasAlumnoParametrosAll_Result> _ListAsistencias = _CNMatricula.mpMatriculasAlumnoXParametrosAll(_PeriodoID, 0, 0, 0, string.Empty, 0);

            List<ENTGetRegistroAsistenciasXAlumno_Result> _ListRegistroAsistencias = new List<ENTGetRegistroAsistenciasXAlumno_Result>();

            using (IDbConnection CN = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var _Parametros = new { PeriodoID = _PeriodoID, FechaInicio = _FechaInicio, FechaFin = _FechaFin, Codigo = "", AlumnoID = 0, EmpresaID = appSession.EmpresaID };
                // Attendance records are read once for the whole date range. Every enrollment is
                // then matched against this list in memory by student, schedule detail and day.
                _ListRegistroAsistencias = CN.Query<ENTGetRegistroAsistenciasXAlumno_Result>("mpGetRegistroAsistenciasXAlumno", _Parametros, commandType: CommandType.StoredProcedure).ToList();
            }

            // Students are taken once each, in ascending AlumnoID order.
            foreach (var item1 in _ListAsistencias.GroupBy(x => x.AlumnoID).Select(x => x.First()).OrderBy(x => x.AlumnoID).ToList())
            {
                // Every row in this group shares one AlumnoID, so the OrderBy leaves the
                // first-appearance order unchanged. The same student can appear in several groups,
                // one per career, period, schedule, schedule detail and code.
                foreach (var item2 in _ListAsistencias.Where(x => x.AlumnoID == item1.AlumnoID).GroupBy(x => new { x.CarreraID, x.PeriodoID, x.HorarioID, x.HorarioDetalleID, x.Codigo }).Select(x => x.First()).OrderBy(x => x.AlumnoID).ToList())
                {
                    // The run counter starts fresh for each enrollment.
                    int cont = 0;

                    // Steps are the distinct agenda days of the enrollment's career in date order.
                    // Any such day counts, whether or not its sessions belong to this schedule
                    // detail.
                    foreach (var item3 in _ListAgendas.Where(x => x.CarreraID == item2.CarreraID).GroupBy(x => x.FechaDia).Select(x => x.First()).OrderBy(x => x.FechaDia).ToList())
                    {
                        // The counter rises on a day that has an attendance record for this
                        // student and schedule detail. On a day with none it is reset to zero.
                        // For example, record, record, none, record gives 1, 2, 0, 1.
                        if (_ListRegistroAsistencias.Where(x => x.AlumnoID == item2.AlumnoID && x.HorarioDetalleID == item2.HorarioDetalleID && x.FechaDia == item3.FechaDia).GroupBy(x => x.FechaDia).Select(x => x.First()).ToList().Count > 0)
                        {
                            cont++;
                        }
                        else
                        {
                            if (cont > 0)
                            { cont = 0; }
                        }

                        // The check runs after every day, so a row is produced on the day the run
                        // first reaches _CantFaltas.
                        if(cont >= _CantFaltas)
                        {
                            RepAsistenciasAlumno _RepAsistenciasAlumno = new RepAsistenciasAlumno();
                            _RepAsistenciasAlumno.AlumnoID = Convert.ToInt32(item2.AlumnoID);

                            // SingleOrDefault throws if two students share the ID. If none
                            // matches, the name, phone and address stay unset.
                            var res = _ListAlumnosTodos.Where(x => x.AlumnoID == Convert.ToInt32(item2.AlumnoID)).SingleOrDefault();
                            if(res != null)
                            {
                                _RepAsistenciasAlumno.NombresCompletos = res.NombresCompletos;
                                _RepAsistenciasAlumno.TelefonoFijo = res.TelefonoFijo;
                                _RepAsistenciasAlumno.TelefonoCelular = res.TelefonoMovil;
                                _RepAsistenciasAlumno.Direccion = res.Direccion;
                            }

                            // If no career matches, NombreCarrera stays unset, and such rows sort
                            // first below.
                            var res2 = _ListCarreras.Where(x => x.CarreraID == item2.CarreraID).SingleOrDefault();
                            if(res2 != null)
                            {
                                _RepAsistenciasAlumno.NombreCarrera = res2.NombreCarrera;
                            }

                            _List.Add(_RepAsistenciasAlumno);

                            // The break only ends the day loop for this enrollment. Another
                            // enrollment of the same student can still add its own row.
                            break;
                        }
                    }
                }
            }

            // OrderBy is stable, so within one career the rows keep their student-then-enrollment
            // order.
            _List = _List.OrderBy(x => x.NombreCarrera).ToList();
            return _List;
        }

    }
}
