/*
 * Builds report data for one company's academic records: a per-semester ranking of a promotion's
 * students by averaged final grades, attendance rows for a course and student, and a day-by-day
 * entry and exit log for one student. Each method opens its own SqlConnection from the connection
 * string that CNConexiones returns for appSession.EmpresaID, reads rows with Dapper, and then
 * shapes them in memory with LINQ. The ranking method writes PromedioPonderado and Ranking back
 * onto the fetched rows. The form path of the attendance method writes percentage fields onto its
 * rows and publishes a detail list through CNAsistenciasDetalle.gFilasOriginales. Holidays and
 * justifications come from CNFeriado and CNJustificacionAsistencia.
 */
using System.Linq;
using PeldeZa;
using Dapper;
using System.Transactions;
using System;
using System.Data.SqlClient;
using System.Data;
using CPE;
using System.Collections.Generic;
using Mapster;


namespace AppNeg
{
    public partial class CNReportes
    {
        /// <summary>
        /// Returns one row per student per semester, holding the student's semester average and a
        /// dense rank inside that semester. Rows are grouped by semester in ascending SemestreID
        /// and ordered by average within each semester. Only rows with ClasificaAlumno 1 and
        /// EstadoMatricula 0 take part.
        /// </summary>
        public List<ENTGetRankingXPromocion_Result> mpObtenerRankingXPromocion(string codigoPromocion)
        {
            List<ENTGetRankingXPromocion_Result> _Lista = new List<ENTGetRankingXPromocion_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _Lista.AddRange(db.Query<ENTGetRankingXPromocion_Result>("CP_SP_GetRankingXPromocion", new { CodigoPromocion = codigoPromocion, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
               
                _Lista = _Lista.Where(u => u.ClasificaAlumno==1).ToList();

            }
            _Lista = _Lista.Where(u => u.EstadoMatricula == 0).ToList();

            // The distinct semesters, ascending, drive the ranking loop below, so a semester
            // appears in the output only if some filtered row has it.
            var _listaSemestres = _Lista.GroupBy(i => new { i.SemestreID }).Select(g => g.First()).OrderBy(x => x.SemestreID).ToList();

            // Walks each distinct student, taking the first row per AlumnoID. Its
            // AlumnoPromocionID then selects that student's rows for every semester.
            foreach (var item in _Lista.GroupBy(i => new { i.AlumnoID }).Select(g => g.First()).OrderBy(x => x.Alumno).ToList())
            {
                foreach (var item2 in _Lista.Where(u => u.AlumnoPromocionID == item.AlumnoPromocionID).GroupBy(i => new { i.SemestreID }).Select(g => g.First()).OrderBy(x => x.SemestreID).ToList())
                {
                    decimal sumNotaFinal = 0;
                    int countList = 0;
                    // Within one semester, each career counts once: only the first row's
                    // NotaFinalSemestre per CarreraID is added. Duplicate rows for the same career
                    // therefore do not weight the average.
                    foreach (var item3 in _Lista.Where(u => u.AlumnoPromocionID == item.AlumnoPromocionID && u.SemestreID == item2.SemestreID).GroupBy(i => new { i.CarreraID }).Select(g => g.First()).OrderBy(x => x.CarreraID).ToList())
                    {
                        var _ListaPonderado = _Lista.Where(o => o.AlumnoPromocionID == item2.AlumnoPromocionID && o.SemestreID == item2.SemestreID && o.CarreraID == item3.CarreraID).ToList();

                        if (_ListaPonderado.Count > 0)
                        {
                            sumNotaFinal = sumNotaFinal + Convert.ToDecimal(_ListaPonderado[0].NotaFinalSemestre);
                            countList++;
                        }

                    }
                    // countList is at least 1 here, because item2 came from these same rows, so
                    // the division always has a row behind it. Example: careers with 15 and 16.5
                    // give 31.5 / 2 = 15.75.
                    decimal promedioPonderado = Math.Round((sumNotaFinal / countList), 2);

                    // Every row of this student and semester gets the same average, so whichever
                    // row the ranking loop later picks as the group's first carries it.
                    foreach (var item4 in _Lista.Where(u => u.AlumnoPromocionID == item.AlumnoPromocionID && u.SemestreID == item2.SemestreID))
                    {
                        item4.PromedioPonderado = promedioPonderado;
                    }
                }

            }

            var _Listaponderados = new List<ENTGetRankingXPromocion_Result>();

            foreach (var semestre in _listaSemestres)
            {
                decimal valpromedioPonderado = 0;
                int ranking = 0;

                // Takes one row per student for this semester and orders the rows by average,
                // highest first, before ranks are assigned.
                foreach (var item in _Lista.Where(u => u.SemestreID == semestre.SemestreID).GroupBy(i => new { i.AlumnoID }).Select(g => g.First()).OrderByDescending(x => x.PromedioPonderado).ToList())
                {

                    // Ties share a rank and the next distinct average gets rank + 1, with no gap.
                    // Example: 18.5, 18.5, 17 become ranks 1, 1, 2. The comparison starts from 0,
                    // so it depends on the first average not being 0.
                    if (item.PromedioPonderado != valpromedioPonderado)
                    {
                        valpromedioPonderado = item.PromedioPonderado;

                        ranking = ranking + 1;
                        item.Ranking = ranking;
                    }
                    else
                    {
                        item.Ranking = ranking;
                    }

                    _Listaponderados.Add(item);
                }
            }

            return _Listaponderados;
        }



        /// <summary>
        /// Runs CutRegistroAsistenciasGet as a text EXEC with positional parameters. SubSeccionID
        /// is fixed to 0 and FiltroRetirados to "%". The rows are returned unfiltered.
        /// </summary>
        public List<ENTGetRegistroAsistencias_Result> mpObtenerRegistroAsistencias(Int16 _PeriodoID, Byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, Byte _TurnoID, string _SeccionID, Int32 _AlumnoID, DateTime fechaSesion)
        {
            List<ENTGetRegistroAsistencias_Result> _RegistroAsistencias = new List<ENTGetRegistroAsistencias_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                _RegistroAsistencias.AddRange(db.Query<ENTGetRegistroAsistencias_Result>("EXEC CutRegistroAsistenciasGet @PeriodoID, @SemestreID,@CarreraID,@MateriaID,@TurnoID,@SeccionID,@AlumnoID,@SubSeccionID,@FechaSesion,@FiltroRetirados,@EmpresaID", new { PeriodoID = _PeriodoID, SemestreID = _SemestreID, CarreraID = _CarreraID, MateriaID = _MateriaID, TurnoID = _TurnoID, SeccionID = _SeccionID, AlumnoID = _AlumnoID, SubSeccionID = 0, FechaSesion = fechaSesion, FiltroRetirados = "%", EmpresaID = appSession.EmpresaID }, commandType: CommandType.Text).ToList());               
            }
            return _RegistroAsistencias;
        }

        /// <summary>
        /// When a list is passed in, filters it in memory; otherwise fetches rows through
        /// CNAsistencias. Either way, rows with bitRetirado set are dropped. For the form origin,
        /// it also fills attendance percentages and hands detail entities to CNAsistenciasDetalle.
        /// </summary>
        public List<ENTGetRegistroAsistencias_Result> mpObtenerRegistroAsistencias(List<ENTGetRegistroAsistencias_Result> _RegistroAsistencias, Int16 _PeriodoID, Byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, Byte _TurnoID, string _SeccionID, Int32 _AlumnoID, byte _UnidadID, CNAsistencias.enDesdeFormularioOReporte _Origen, CNEnumeraciones.enAsistenciasAlumnoConFiltroRetirados _FiltroRetirados)
        {
            List<ENTGetRegistroAsistencias_Result> _RegistroAsistenciasFinal = new List<ENTGetRegistroAsistencias_Result>();
            ENTRegistroAsistenciaDetalle _EntidadDetalle;            
            CNAsistencias _CNAsistencias = new CNAsistencias(appSession);
            string _TraerTodos = "%";
            // The filter value sent to the fetch is "%" by default and "" only for
            // enIncluirRetiradosDesdeOrigen. It is used only when no list was supplied.
            if (_FiltroRetirados == CNEnumeraciones.enAsistenciasAlumnoConFiltroRetirados.enIncluirRetiradosDesdeOrigen)
                _TraerTodos = "";

            if (_RegistroAsistencias != null)
            {
                // The in-memory path matches on period, semester, career, subject and student
                // only; turno and section are not compared.
                _RegistroAsistenciasFinal = _RegistroAsistencias.Where(u => u.PeriodoID == _PeriodoID && u.SemestreID == _SemestreID && u.CarreraID == _CarreraID && u.MateriaID == _MateriaID && u.AlumnoID == _AlumnoID).ToList();
                _RegistroAsistenciasFinal = _RegistroAsistenciasFinal.Where(u => u.bitRetirado == false).ToList();
            }
            else
            {
                _RegistroAsistenciasFinal = _CNAsistencias.mpTraerRegistroAsistenciasCabeceraDetalle(_PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, null, _TraerTodos);
                _RegistroAsistenciasFinal = _RegistroAsistenciasFinal.Where(u => u.bitRetirado == false).ToList();
                // Only the exclude-from-origin option sorts the result by FechaSesion. The other
                // paths keep the order in which the rows came back.
                if (_FiltroRetirados == CNEnumeraciones.enAsistenciasAlumnoConFiltroRetirados.enExcluirRetiradosDesdeOrigen)
                {
                    _RegistroAsistenciasFinal = _RegistroAsistenciasFinal.Where(u => u.bitRetirado == false).ToList().OrderBy(u => u.FechaSesion).ToList();
                }
            }
            if (_Origen == CNAsistencias.enDesdeFormularioOReporte.enFormulario)
            {
                List<ENTRegistroAsistenciaDetalle> _ListaEntidad = new List<ENTRegistroAsistenciaDetalle>();
                foreach (var item in _RegistroAsistenciasFinal)
                {
                    _EntidadDetalle = new ENTRegistroAsistenciaDetalle();
                    _EntidadDetalle.RegistroAsistenciaDetalleID = item.RegistroAsistenciaDetalleID;
                    _EntidadDetalle.AlumnoID = item.AlumnoID;
                    _EntidadDetalle.HorasAsistidas = Convert.ToString(item.HorasAsistidas);
                    _EntidadDetalle.DescripcionJustificacion = item.Justificacion;
                    // The percentages are computed from the whole filtered list for this row's
                    // student. The call repeats for each row, so a student with many sessions gets
                    // the same figures recomputed each time.
                    var _RegistroCabecera = _CNAsistencias.mpObtenerRegistroAsistenciasPorcentajeAlumno(_RegistroAsistenciasFinal, _PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, Convert.ToInt32(item.AlumnoID));
                    decimal pocentajeAsistencia = _RegistroCabecera.PorAsistencia;

                    var pocentajeInasistencia = _RegistroCabecera.PorInasistencia;

                    _EntidadDetalle.PorcentajeAsistencia = pocentajeAsistencia.ToString();
                    item.PorcentejaAsistencia = pocentajeAsistencia.ToString();

                    // Inasistencia is derived as 100 minus the attendance value parsed as an
                    // integer. Example: attendance "80" gives "20". The same value is then stored
                    // on both the detail entity and the row.
                    int _PorcentajeInasistenciaParte = 100 - Convert.ToInt32((pocentajeAsistencia.ToString() == string.Empty ? "0" : pocentajeAsistencia.ToString()));
                    _EntidadDetalle.PorcentajeInasistencia = _PorcentajeInasistenciaParte.ToString();

                    item.PorcentejaInasistencia = (100 - Convert.ToInt32((pocentajeAsistencia.ToString() == string.Empty ? "0" : pocentajeAsistencia.ToString()))).ToString();

                    _ListaEntidad.Add(_EntidadDetalle);
                }
                // Replaces the member's contents on every form call, so code that reads
                // CNAsistenciasDetalle.gFilasOriginales afterwards sees only the detail list built
                // here.
                CNAsistenciasDetalle.gFilasOriginales = _ListaEntidad;
            }

            return _RegistroAsistenciasFinal;


        }

        /// <summary>
        /// Produces a log for one student covering each date that CNFunciones generates between the
        /// two bounds, in that order. Dates with recorded entries yield those records; dates
        /// without any yield a placeholder row. Records whose Fecha is not among the generated
        /// dates are left out.
        /// </summary>
        public List<ENTGetRegistroEntradaSalidaIndividual_Result> mpObtenerRegistroEntradaAlumnoIndividual(int _AlumnoID, DateTime _FechaInicio, DateTime _FechaFin)
        {
            CNAlumno _CNAlumno = new CNAlumno(appSession);
            CNFeriado _CNFeriado = new CNFeriado(appSession);
            ENTGetRegistroEntradaSalidaIndividual_Result _Entidad;

            bool _RegistroFeriado;
            List<ENTGetFeriadoAll_Result> _ListaFeriado = _CNFeriado.mpObtenerFeriadosAllDistinct();
            List<DateTime> _DateList = CNFunciones.mpGenerarFechas(_FechaInicio, _FechaFin);
            List<ENTGetRegistroEntradaSalidaIndividual_Result> _ListaRegistroEntradaSalidaFinal = new List<ENTGetRegistroEntradaSalidaIndividual_Result>();
            List<ENTGetRegistroEntradaSalidaIndividual_Result> _ListaRegistroEntradaSalida = new List<ENTGetRegistroEntradaSalidaIndividual_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The anonymous object's property names FeachaInicio and FeachaFin become the
                // stored procedure's parameter names, so they must match it as spelled.
                _ListaRegistroEntradaSalida = db.Query<ENTGetRegistroEntradaSalidaIndividual_Result>("_CP_SP_GetRegistroEntradaSalidaIndividual", new
                {
                    AlumnoID = _AlumnoID,
                    FeachaInicio = _FechaInicio,
                    FeachaFin = _FechaFin,
                    EmpresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList();
            }

            CNJustificacionAsistencia _CNJustificacionAsistencia = new CNJustificacionAsistencia(appSession);
            // The student's justifications are loaded once and then matched to each date by exact
            // Fecha equality.
            var _ListaAlumnoConJustificaciones = _CNJustificacionAsistencia.mpObtenerAlumnosConJustificaciones(_AlumnoID, 0);

            foreach (var item in _DateList)
            {
                var _NombreDia = CNFunciones.mpNombreDiaSemana(CNFunciones.mpDiaDeSemana(item.Day, item.Month, item.Year));
                _RegistroFeriado = false;
                // Holiday matching uses DateTime equality, so a FechaFeriado carrying a time part
                // would not match the generated date.
                var _Feriado = _ListaFeriado.Where(u => u.FechaFeriado == item).ToList();
                if (_Feriado.Count > 0)
                {
                    _RegistroFeriado = true;
                }

                var _ListaRegistro = _ListaRegistroEntradaSalida.Where(u => u.Fecha == item).ToList();
                if (_ListaRegistro.Count > 0)
                {
                    foreach (var item2 in _ListaRegistro)
                    {
                        item2.NombreDia = _NombreDia;
                        // Observation precedence: the holiday text is set first, then replaced by
                        // the permission description, then replaced by the combined text when both
                        // apply.
                        if (_RegistroFeriado == true)
                        {
                            item2.Observacion = "Feriado: " + _Feriado[0].MotivoFeriado;
                        }

                        var _BuscarTramitePermiso = _ListaAlumnoConJustificaciones.Where(x => x.Fecha == item).ToList();
                        if (_BuscarTramitePermiso.Count > 0)
                        {
                            item2.Observacion = _BuscarTramitePermiso[0].Descripcion;
                        }

                        if (_RegistroFeriado == true && _BuscarTramitePermiso.Count > 0)
                        {
                            item2.Observacion = "Feriado: " + _Feriado[0].MotivoFeriado + " - Permiso(" + _BuscarTramitePermiso[0].Descripcion;

                        }

                        _ListaRegistroEntradaSalidaFinal.Add(item2);

                    }
                    // Skips the placeholder below so that a date that has real records never also
                    // gets an empty row.
                    continue;
                }

                    // The placeholder marks a day with no record: "-" for entry and exit, and
                    // tardanza "0". It gets the same holiday and permission observation rules as
                    // real records.
                    _Entidad = new ENTGetRegistroEntradaSalidaIndividual_Result();
                _Entidad.Fecha = item;
                _Entidad.NombreDia = _NombreDia;
                _Entidad.HoraEntrada1 = "-";
                _Entidad.HoraSalida1 = "-";
                _Entidad.Tardanza = "0";
                if (_RegistroFeriado == true)
                {
                    _Entidad.Observacion = "Feriado: " + _Feriado[0].MotivoFeriado;
                }
                var _BuscarTramitePermiso2 = _ListaAlumnoConJustificaciones.Where(x => x.Fecha == item).ToList();
                if (_BuscarTramitePermiso2.Count > 0)
                {
                    _Entidad.Observacion = _BuscarTramitePermiso2[0].Descripcion;
                }
                if (_RegistroFeriado == true && _BuscarTramitePermiso2.Count > 0)
                {
                    _Entidad.Observacion = "Feriado: " + _Feriado[0].MotivoFeriado + " - Permiso(" + _BuscarTramitePermiso2[0].Descripcion;
                }
                _ListaRegistroEntradaSalidaFinal.Add(_Entidad);

            }

            return _ListaRegistroEntradaSalidaFinal;


        }
        


    }

    }
