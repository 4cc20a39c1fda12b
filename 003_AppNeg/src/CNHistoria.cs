/*
 * Reads, edits and rebuilds the AlumnoHistorico student history table through Dapper calls, each
 * on its own SqlConnection built from the session company's connection string. Readers run inline
 * SQL or proc_trae_datos_historicos and fill names from lookup lists. Manual saves must pass
 * mlValidarDatos2 before writing, and deletion is allowed only for rows whose EstadoInicial is
 * "KC". The two rebuild methods delete a period's rows for a scope, recompute grades and
 * attendance per enrolment through CNNotas, insert the results 500 rows at a time and finish with
 * period-level procedures. mpRegularizarHistorialAlumno repeats one rebuild per period. AppSession
 * supplies company, branch and user and gathers error messages.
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
    /// <summary>
    /// Every method builds its helper objects (CNCarrera, CNPeriodo, CNNotas and the rest) with
    /// this same appSession. They all read the same EmpresaID, SucursalID and UsuarioID and append
    /// to the same ErrorMsg list. Nothing is cached between calls: lookups, passing grades and
    /// period lists are reloaded on every call.
    /// </summary>
    public class CNHistoria
    {
        /// <summary>
        /// Backing store for the appSession property; methods read it only through that property.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// Progress text for the two rebuild methods. It is set to a stage label such as "Trayendo
        /// Notas" or "Procesando Notas 3 de 40" before each step, and it is set back to empty only
        /// after the last procedure finishes. If a step throws, the field keeps the label of the
        /// stage that failed.
        /// </summary>
        public string lEstadoProceso = string.Empty;

        /// <summary>
        /// Stores the session that every query depends on. A null session is stored as given, and
        /// the first member that reads EmpresaID or ErrorMsg then throws NullReferenceException.
        /// </summary>
        public CNHistoria(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Can be replaced after construction. Helper objects are created inside each method call,
        /// so the next call picks up the new session.
        /// </summary>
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



        /// <summary>
        /// Returns the history rows of the given periods for the session's company, leaving out
        /// rows whose EstadoFinal is "KC". Rows are joined with period, career, subject and state
        /// names, then given type, enrolment-state and branch names and pass/fail counters from
        /// lookup lists. A null or empty period list returns an empty list without touching the
        /// database. The lookups load before the try block, so their exceptions reach the caller.
        /// Query and enrichment failures go to ErrorMsg instead, and the method returns whatever
        /// was read.
        /// </summary>
        public List<ENTGetAlumnoHistoricoPorPeriodos_Result> mpAlumnoHistoricoPorPeriodos(List<ENTPeriodo> listaPeriodos)
        {
            if (listaPeriodos == null || !listaPeriodos.Any())
            {
                return new List<ENTGetAlumnoHistoricoPorPeriodos_Result>();
            }

            // The period IDs are joined into the IN list as text. Periods 3, 7 and 12 give
            // "3,7,12" and the clause IN (3,7,12). Only EmpresaID is a bound parameter.
            string periodosIDs = String.Join(",", listaPeriodos.Select(p => p.PeriodoID));
            List<ENTGetAlumnoHistoricoPorPeriodos_Result> listaHistorico = new List<ENTGetAlumnoHistoricoPorPeriodos_Result>();
            // The four lookup lists are loaded once per call and then searched in memory for each
            // row with FirstOrDefault. The enrichment loop therefore issues no further queries,
            // and its cost grows with rows times lookup size.
            List<ENTCarrera> listaCarreraAll = (new CNCarrera(appSession)).mpObtenerCarrerasAll();
            // Type-of-speciality and enrolment-state descriptions come from HardData in memory,
            // not from the database, and are matched by CampoID below.
            List<ENTTGEN> listaTipoEspecialidad = (new HardData()).mpObtenerTipoEspecialidad();
            List<ENTTGEN> listaEstadosMatricula = (new HardData()).mpObtenerEstadosMatricula();
            List<ENTGetSucursalAll_Result> listaSucursal = (new CNSucursal(appSession)).mpObtenerSucursales();

            try
            {
                // LEFT JOINs keep a history row even when its period, career, subject or state
                // code has no match; the joined name columns are then null. The subject-state
                // description comes from Tgen matched on CampoID = EstadoFinal.
                string strQuery = @"select AH.*,P.NombrePeriodo,PE.Descripcion as DescriEstadoMateria,M.Nombre as NombreMateria,C.NombreCarrera as NombreCarrera from AlumnoHistorico AH 
                                    LEFT JOIN Sistema_Periodo P ON AH.PeriodoID = P.PeriodoID
                                    LEFT JOIN Carreras C ON AH.CarreraID = C.CarreraID 
                                    LEFT JOIN Materias M ON M.MateriaID = AH.MateriaID 
                                    LEFT JOIN Tgen PE ON PE.CampoID = AH.EstadoFinal
                                    WHERE AH.PeriodoID IN (" + periodosIDs + @") AND EstadoFinal <> 'KC'
                                    and AH.EmpresaId = @EmpresaID;";

                // The connection string is chosen per company. Dapper opens the closed connection
                // for the query, and the using block disposes it as soon as ToList has read every
                // row.
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    listaHistorico = cnx.Query<ENTGetAlumnoHistoricoPorPeriodos_Result>(strQuery, new { EmpresaID = appSession.EmpresaID }).ToList();
                }

                foreach (var historico in listaHistorico)
                {
                    // FirstOrDefault with ?. leaves the description null when no lookup entry
                    // matches, instead of throwing.
                    historico.DescriTipoCarrera = listaTipoEspecialidad.FirstOrDefault(c => c.CampoID == historico.TipoCarreraID)?.Descripcion;

                    // Code "MT" gets the fixed text "Matriculado" without a lookup. Every other
                    // code, null included, is looked up in listaEstadosMatricula and stays null
                    // when absent.
                    if (historico.EstadoMatriculaID == "MT")
                    {
                        historico.DescriEstadoMatricula = "Matriculado";
                    }
                    else
                    {
                        historico.DescriEstadoMatricula = listaEstadosMatricula.FirstOrDefault(c => c.CampoID == historico.EstadoMatriculaID)?.Descripcion;
                    }

                    historico.NombreSucursal = listaSucursal.FirstOrDefault(c => c.SucursalID == historico.SucursalID)?.NombreSucursal;
                    // The career lookup supplies the passing grade of the row's own career. Rows
                    // from different careers in one result are each judged against their own
                    // threshold.
                    ENTCarrera carrera = listaCarreraAll.FirstOrDefault(c => c.CarreraID == historico.CarreraID);

                    if (carrera != null)
                    {
                        // The comparison is strict. With a CNFNotaMinimaAprobatoria of 11, a
                        // NotaFinalSemestre of 10.99 sets ContaDesaprobados to 1 and 11.00 sets
                        // ContaAprobados to 1. Each row with a known career sets exactly one
                        // counter, so summing each field over the list counts the rows. When the
                        // career is not found, neither field is set here.
                        if (historico.NotaFinalSemestre < Convert.ToDecimal(carrera.CNFNotaMinimaAprobatoria))
                        {
                            historico.ContaDesaprobados = 1;
                        }
                        else
                        {
                            historico.ContaAprobados = 1;
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // The inner exception's message is recorded when there is one, otherwise the outer
                // message. Nothing is rethrown, so a caller tells a failure from an empty result
                // only by checking ErrorMsg.
                appSession.ErrorMsg.Add(ex.InnerException?.Message ?? ex.Message);
 
            }
            return listaHistorico;
        }

        /// <summary>
        /// Rebuilds a student's history in one career, period by period. It finds each distinct
        /// period that already holds history rows for the student and career, and passes each to
        /// notificarPeriodo when supplied. It then runs mlProcesoActualizacionNotaXAlumno for that
        /// period in per-student mode with semester 0, turn 0 and an empty section. Only periods
        /// already present in AlumnoHistorico are revisited.
        /// </summary>
        public void mpRegularizarHistorialAlumno(int alumnoID, short carreraID, Action<ENTPeriodo> notificarPeriodo)
        {
            List<ENTPeriodo> listaPeriodos = new List<ENTPeriodo>();

            using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                try
                {
                    // The join also requires the period and the history row to share EmpresaID,
                    // while the WHERE clause filters only by student and career. DISTINCT P.*
                    // returns each period once, however many subjects the student has in it.
                    listaPeriodos = cnx.Query<ENTPeriodo>(
                        @"select distinct P.* from AlumnoHistorico AH 
                          JOIN Sistema_Periodo P  ON P.PeriodoID = AH.PeriodoID AND P.EmpresaID = AH.EmpresaID
                          where AH.AlumnoId = @AlumnoId and AH.CarreraId = @CarreraId"
                        , new { AlumnoID = alumnoID, CarreraID = carreraID }
                    ).ToList();
                }
                catch (Exception ex)
                {
                    // A failed lookup is recorded in ErrorMsg and leaves listaPeriodos empty. The
                    // loop below then does nothing, and the method returns normally.
                    appSession.ErrorMsg.Add(ex.InnerException?.Message ?? ex.Message);

                }
                
            }

            // The query has no ORDER BY, so periods are handled in whatever order the server
            // returns them. An exception from the rebuild is not caught here: it stops the loop,
            // and later periods are not processed.
            foreach (var periodo in listaPeriodos)
            {
                // The callback runs before its period is rebuilt. A progress display driven by it
                // therefore shows the period being worked on, not the one just finished.
                if (notificarPeriodo != null) notificarPeriodo(periodo);
                // Convert.ToByte(0) gives byte zeros for semester and turn. In per-student mode
                // the rebuild ignores these for the delete and the enrolment query, but still
                // passes them to the grade and attendance loaders.
                mlProcesoActualizacionNotaXAlumno(
                       periodo.PeriodoID
                     , carreraID
                     , Convert.ToByte(0)
                     , Convert.ToByte(0)
                     , string.Empty
                     , alumnoID
                     , CNEnumeraciones.enProcesoHistorial.enPorAlumno
                     , CNEnumeraciones.enTipoReporte.enReportePorAlumno
                );
            }

        }


        /// <summary>
        /// Returns every history row for the student in the career from proc_trae_datos_historicos,
        /// with the other filters sent as 0 or an empty string. Each row is then stamped with the
        /// career's passing grade and its period name. Errors are not caught here and reach the
        /// caller.
        /// </summary>
        public List<ENTGetAlumnoHistorial_Result> mlObtenerHistoriaPorAlumnoID(int _AlumnoID, short _CarreraID)
        {
            List<ENTGetAlumnoHistorial_Result> _h = new List<ENTGetAlumnoHistorial_Result>();
            CNPeriodo cnPeriodo = new CNPeriodo(appSession);
            CNSistema cnSistema = new CNSistema(appSession);
            CNCarrera cnCarrera = new CNCarrera(appSession);

            // The passing grade is read once, because every row is tagged with the single career
            // passed in, not with each row's own career.
            int notaMinimaAprobatoriaCarrera = cnCarrera.mpObtenerNotaMinimaAprobatoria(_CarreraID);
            List<ENTGetPeriodos_Result> listaPeriodos = cnPeriodo.mpObtenerPeriodosAll();

            // The @ before a member name is C#'s verbatim identifier prefix. Parameters therefore
            // go out as _PeriodoID, _CarreraID, _AlumnoID and so on, and appSession.EmpresaID is
            // sent as a parameter named EmpresaID.
            var _1 = new
            {
                _PeriodoID = 0,
                _SemestreID = 0,
                @_CarreraID = _CarreraID,
                _MateriaID = 0,
                _TurnoID = 0,
                _SeccionID = "",
                @_AlumnoID = Convert.ToInt32(_AlumnoID),
                appSession.EmpresaID
            };

            
            _h = new List<ENTGetAlumnoHistorial_Result>();
      
            using (IDbConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(_1.EmpresaID)))
            {
                // Dapper's Query buffers by default. All rows are read into memory before the
                // connection is disposed at the end of the using block.
                _h.AddRange(ConnectionDinamyc.Query<ENTGetAlumnoHistorial_Result>("proc_trae_datos_historicos"
                   , param: _1
                   , commandType: CommandType.StoredProcedure));
            }
            
            for (int i = 0; i < _h.Count; i++)
            {
                var r = _h[i];
                r.NotaMinimaAprobatoria = notaMinimaAprobatoriaCarrera;

                //Añadiendo datos del periodo
                var oPeriodo = listaPeriodos.Where(p => p.PeriodoID == r.PeriodoID).SingleOrDefault();
                // SingleOrDefault above throws InvalidOperationException if two periods share the
                // same PeriodoID. With no match, NombrePeriodo keeps whatever the procedure
                // returned.
                if (oPeriodo != null) r.NombrePeriodo = oPeriodo.NombrePeriodo;
            }

            return _h;
        }



        // Obtiene Historia Academica del Alumno segun la malla curricular
        public List<ENTGetPensunAll_Result> mpObtenerHistoriaAlumnoSegunMallaCurricular(ref List<ENTGetPensunAll_Result> listaMallaCurricular, int alumnoID, short carreraID, List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno)
        {
            // Fills period, grade and record ID on each curriculum entry of the given career from
            // the student's history, and falls back to the student's enrolments for subjects with
            // no history. Entries are changed in place, and the same listaMallaCurricular object
            // is returned, so the ref argument and the return value are one list. Entries of other
            // careers are left untouched.
            short iCarreraID = carreraID;
            CNPeriodo cnPeriodo = new CNPeriodo(appSession);
            CNMatricula cnMatricula = new CNMatricula(appSession);
            List<ENTGetAlumnoHistorial_Result> lstHistoria;
            // History is reloaded from the database on every call. The career filter that follows
            // keeps only rows whose CarreraID equals carreraID.
            var _1 = this.mlObtenerHistoriaPorAlumnoID(alumnoID, iCarreraID);

            var _2 = from c in _1
                       where c.CarreraID == iCarreraID
                       select c;

            _1 = _2.ToList();
            // Query _3 is deferred, but ToList materialises it before the loop. Changing entries
            // inside the loop does not change which entries are visited.
            var _3 = from p in listaMallaCurricular
                         where p.CarreraID == iCarreraID
                         select p;


            // Periods are loaded once as entities and searched in memory by PeriodoID inside the
            // loop.
            List<ENTPeriodo> listaPeriodos = cnPeriodo.mpObtenerPeriodosAllEntidad();

            foreach (var _x in _3.ToList())
            {
                var _4 = from Historia_de_Alumno in _1
                           where Historia_de_Alumno.MateriaID == _x.MateriaID
                           select Historia_de_Alumno;

                lstHistoria = _4.ToList();

                // When history exists, the earliest PeriodoID becomes the subject's period and the
                // highest grade becomes NotaFinal. Rows in periods 5 and 8 with grades 9.4 and
                // 13.6 give PeriodoID 5 and NotaFinal 14.
                if (lstHistoria.Count > 0)
                {
                    _x.PeriodoID = Convert.ToInt16(lstHistoria.Min(p => p.PeriodoID));
                    // The name lookup calls SingleOrDefault().NombrePeriodo. A period missing from
                    // listaPeriodos throws NullReferenceException, and a duplicated one throws
                    // InvalidOperationException.
                    _x.NombrePeriodo = listaPeriodos.Where(c => c.PeriodoID == lstHistoria.Min(p => p.PeriodoID)).SingleOrDefault().NombrePeriodo;
                    // Convert.ToInt32 on a decimal rounds half to even: 13.5 becomes 14, but 12.5
                    // becomes 12.
                    _x.NotaFinal = Convert.ToInt32(lstHistoria.Max(m => m.NotaFinalSemestre));
                    // HistoricoAlumnoID is taken from the last row in the order the procedure
                    // returned. That row need not be the one with the highest grade or the
                    // earliest period.
                    _x.HistoricoAlumnoID = lstHistoria[lstHistoria.Count - 1].HistoricoAlumnoID;
                }
                else
                {
                    //Obteniendo Matricula
                    var _5 = from m in listaMatriculasAlumno
                                 where m.MateriaID == _x.MateriaID
                                 select m;
             

                    // Without history, PeriodoID comes from the last matching enrolment in list
                    // order and NotaFinal is not set. If no enrolment matches either, the entry is
                    // left exactly as it was.
                    if (_5.ToList().Count > 0)
                    {
                        _x.PeriodoID = _5.ToList()[_5.ToList().Count - 1].PeriodoID;
                        _x.NombrePeriodo = listaPeriodos.Where(c => c.PeriodoID == _x.PeriodoID).SingleOrDefault().NombrePeriodo;
                        _x.HistoricoAlumnoID = lstHistoria.Select(h => h.HistoricoAlumnoID).LastOrDefault();
                    }

                }
            }

            return listaMallaCurricular;
        }

        /// <summary>
        /// Runs proc_trae_datos_historicos with every filter supplied by the caller and returns the
        /// rows unchanged, without period names or a passing grade. There is no try block, so
        /// database errors reach the caller instead of ErrorMsg. The return inside using still
        /// disposes the connection, after ToList has read every row.
        /// </summary>
        public List<ENTGetAlumnoHistorial_Result> mpObtenerHistorialAlumno(short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID, int alumnoID)
        {
            var _1 = new
            {
                @_PeriodoID = _PeriodoID,
                @_SemestreID = _SemestreID,
                @_CarreraID = _CarreraID,
                @_MateriaID = _MateriaID,
                @_TurnoID = _TurnoID,
                @_SeccionID = _SeccionID,
                @_AlumnoID = alumnoID,
                appSession.EmpresaID
            };

            using (IDbConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(_1.EmpresaID)))
            {
                return ConnectionDinamyc.Query<ENTGetAlumnoHistorial_Result>("proc_trae_datos_historicos"
                    , param: _1
                    , commandType: CommandType.StoredProcedure
                    ).ToList();
            }
        }

        /// <summary>
        /// Deletes one history entry through proc_delete_alumnohistorico, but only when its
        /// EstadoInicial is "KC". That is the value mpGrabarHistorialManual2 writes for entries
        /// added by hand. For any other value it adds a message and returns false. The entry is
        /// identified by period, semester, career, subject, turn, section and student, not by
        /// HistoricoAlumnoID. A value out of the short or byte range throws OverflowException,
        /// which becomes an ErrorMsg entry and a false result.
        /// </summary>
        public bool mpEliminarMateriaDeHistorico(ENTAlumnoHistorico _AH)
        {
            bool _r;
            try
            {
                if (_AH.EstadoInicial == "KC")
                {
                    var _1 = new
                    {
                        _PeriodoID = Convert.ToInt16(_AH.PeriodoID),
                        _SemestreID = Convert.ToByte(_AH.SemestreID),
                        _CarreraID = Convert.ToInt16(_AH.CarreraID),
                        _MateriaID = Convert.ToInt16(_AH.MateriaID),
                        _TurnoID = Convert.ToByte(_AH.TurnoID),
                        _SeccionID = _AH.SeccionID,
                        _AlumnoID = Convert.ToInt32(_AH.AlumnoID)
                    };

                    using (SqlConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Casting to object selects Dapper's Execute overload that takes a
                        // parameter object; the two nulls are the transaction and the command
                        // timeout.
                        ConnectionDinamyc.Execute("proc_delete_alumnohistorico", (object)_1, null, null, CommandType.StoredProcedure);
                    }

                    _r = true;
                }
                else
                {
                    _r = false;
                    appSession.ErrorMsg.Add("No se puede eliminar materias que no han sido actualizadas (Columna Estado Inicial = KC)" + Environment.NewLine + "Para actualizar las materias use la opcion 'Reprocesar el historico del alumno'");
                }

            }

            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                _r = false;
            }

            return _r;

        }

        /// <summary>
        /// Checks a history entry before saving and reports through appSession.ErrorMsg. The list
        /// is cleared first, so messages from earlier calls are discarded, and the method returns
        /// true only when no message was added here. Only new entries (HistoricoAlumnoID 0) are
        /// checked for a duplicate student, career and subject; existing entries pass without a
        /// database call.
        /// </summary>
        public bool mlValidarDatos2(ENTAlumnoHistorico _AlumnoHistorico)
        {
            appSession.ErrorMsg.Clear();

            //Verificar que el registro no se repita
            if (_AlumnoHistorico.HistoricoAlumnoID == 0)
            {
                int _existe = 0;

                using (SqlConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    ConnectionDinamyc.Open();
                    var _1 = new
                    {
                        @_AlumnoID = _AlumnoHistorico.AlumnoID,
                        @_CarreraID = _AlumnoHistorico.CarreraID,
                        @_MateriaID = _AlumnoHistorico.MateriaID
                    };

                    // QuerySingle expects exactly one row and throws when the procedure returns
                    // none or several. Nothing here catches that, so the exception reaches the
                    // caller. Any count above zero marks the entry as a duplicate.
                    _existe = ConnectionDinamyc.QuerySingle<int>("proc_verificar_registros_alumnohistorico", (object)_1, commandType: CommandType.StoredProcedure);
                }

                if (_existe > 0)
                {
                    appSession.ErrorMsg.Add("La materia seleccionada se encuentra duplicada");
                }
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Saves one history entry typed by hand. It validates with mlValidarDatos2, computes the
        /// final state from the career's passing grade, then either inserts a new row
        /// (HistoricoAlumnoID 0) or updates grade and attendance on an existing one. Validation
        /// runs outside the try block, so an exception from the duplicate check reaches the caller
        /// instead of ErrorMsg. Returns false after validation messages or a caught error, and true
        /// otherwise.
        /// </summary>
        public bool mpGrabarHistorialManual2(ENTAlumnoHistorico item, int _AlumnoID)
        {
            CNSistema cnSistema = new CNSistema(appSession);

            //Validacion de Datos
            if (!mlValidarDatos2(item))
            {
                return false;
            }

            bool _r = false;
            try
            {
                CNCarrera cnCarrera = new CNCarrera(appSession);
                int notaMinimaAprobatoriaCarrera = cnCarrera.mpObtenerNotaMinimaAprobatoria(item.CarreraID);

                string estadoFinal = string.Empty;

                // The comparison is inclusive. With a passing grade of 11, a grade of 11 gives
                // "AP" and 10.99 gives "KC".
                if (Convert.ToDecimal(item.NotaFinalSemestre) >= Convert.ToDecimal(notaMinimaAprobatoriaCarrera))
                {
                    estadoFinal = "AP";
                }
                else
                {
                    estadoFinal = "KC";
                }

                // An ID of 0 means the entry has not been stored yet. This is the same test
                // mlValidarDatos2 uses to decide whether to check for duplicates.
                if (item.HistoricoAlumnoID == 0)
                {
                    using (SqlConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        ConnectionDinamyc.Open();
                        // New rows carry no enrolment: MatriculaID, CondicionMatriculaID and
                        // EstadoMatriculaID are sent as typed nulls, since an anonymous type
                        // member cannot start from an untyped null. EstadoInicial is always "KC",
                        // which lets mpEliminarMateriaDeHistorico delete the row later. Branch,
                        // company and user come from the session. Convert.ToByte on PorAsistencia
                        // throws OverflowException above 255 or below 0, and the catch below turns
                        // that into false.
                        var _1 = new
                        {
                            @_PeriodoID = item.PeriodoID,
                            _MatriculaID = default(int?),
                            _CondicionMatriculaID = (string)null,
                            _EstadoMatriculaID = (string)null,
                            @_SemestreID = item.SemestreID,
                            @_CarreraID = item.CarreraID,
                            @_MateriaID = item.MateriaID,
                            @_TurnoID = item.TurnoID,
                            @_SeccionID = item.SeccionID,
                            @_AlumnoID = item.AlumnoID,
                            @_NotaFinalSemestre = item.NotaFinalSemestre,
                            @_PorAsistencia = Convert.ToByte(item.PorAsistencia),
                            @_EstadoInicial = "KC",
                            @_EstadoFinal = estadoFinal,
                            @_SucursalID = appSession.SucursalID,
                            appSession.EmpresaID,
                            appSession.UsuarioID
                        };

                        ConnectionDinamyc.Execute("proc_grabar_datos_historicos", (object)_1, null, null, CommandType.StoredProcedure);
                    }
                }
                else
                {
                    using (SqlConnection ConnectionDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        ConnectionDinamyc.Open();
                        // The update sends only grade, attendance, modifying user and branch for
                        // the given HistoricoAlumnoID. estadoFinal computed above is used only on
                        // the insert path, and the branch here comes from item rather than from
                        // the session.
                        var _2 = new
                        {
                            @_HistoricoAlumnoID = item.HistoricoAlumnoID,
                            @_NotaFinalSemestre = item.NotaFinalSemestre,
                            @_PorAsistencia = item.PorAsistencia,
                            @_UsuarioModID = item.UsuarioModID,
                            @_SucursalID = item.SucursalID,
                            appSession.EmpresaID
                        };

                        // The procedure name is sent with the stored procedure command type, so
                        // its parameters are bound.
                        ConnectionDinamyc.Execute("proc_update_notas_alumnohistorico", (object)_2, null, null, CommandType.StoredProcedure);
                    }
                }

                _r = true;
            }
            catch (Exception ex)
            {
                // Failures of the insert or update become an ErrorMsg entry and a false result.
                // Messages added by validation in the same call stay in the list.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                _r = false;
            }

            return _r;
        }



        /// <summary>
        /// Rebuilds AlumnoHistorico for one period and a scope chosen by tipoProceso. It deletes
        /// the scope's rows and reloads enrolments, grades, attendance, make-up and validation
        /// grades. It then computes one row per student, career, semester, subject, turn and
        /// section, inserts the rows in batches of 500, and runs the repeater and period
        /// procedures. With no try block, an error stops the run after the delete may already have
        /// run, and lEstadoProceso keeps the failed stage.
        /// </summary>
        public void mlProcesoActualizacionNotaXAlumno(short periodoID, short carreraID, byte semestreID,
            byte turnoID, string seccionID, int alumnoID, CNEnumeraciones.enProcesoHistorial tipoProceso,
            CNEnumeraciones.enTipoReporte tipoReporte)
        {
            // _0 wraps the student ID; the SQL text and query parameters below read it back as
            // _0._AlumnoID.
            var _0 = new
            {
                _AlumnoID = alumnoID
            };

            List<ENTAlumnoHistorico> listaAlumnoHistorico = new List<ENTAlumnoHistorico>();
            SqlBuilder cnSQL = new SqlBuilder();
            CNNotas cnNotas = new CNNotas(appSession);
            CNMatricula cnMatricula = new CNMatricula(appSession);
            CNFunciones cnFuncione = new CNFunciones(appSession);
            CNPeriodo cnPeriodo = new CNPeriodo(appSession);
            CNSistema cnSistema = new CNSistema(appSession);
            CNReportes cnReporte = new CNReportes(appSession);
            CNAsistencias cnAsistencia = new CNAsistencias(appSession);

            // Periods, enrolments and the grade, attendance, make-up and validation lists are
            // handed to CNNotas.mpObtenerNotasGeneralesCalculadas for every section group. They
            // are loaded once, before the loops.
            List<ENTPeriodo> listaPeriodos = cnPeriodo.mpObtenerPeriodos();

            List<ENTGetMatriculasAlumnoParametrosAll_Result> listaMatriculas = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
            List<ENTGetNotasAlumnosGen_Result> listaNotasAlumnos = new List<ENTGetNotasAlumnosGen_Result>();
            List<ENTGetRegistroNotasSubsanacion_Result> listaNotasSubsanacion = new List<ENTGetRegistroNotasSubsanacion_Result>();
            List<ENTGetRegistroAsistencias_Result> listaAsistencia = new List<ENTGetRegistroAsistencias_Result>();
            List<ENTGetRegistroNotaConvalidacion_Result> listaConvalidacion = new List<ENTGetRegistroNotaConvalidacion_Result>();

            CNCarrera cnCarrera = new CNCarrera(appSession);
            // The passing grade of the carreraID argument is read once and used for every row
            // built below.
            int notaMinimaAprobatoriaCarrera = cnCarrera.mpObtenerNotaMinimaAprobatoria(carreraID);

            using (IDbConnection connDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // parametrosSql binds only company and section. Period, career, semester, turn and
                // student IDs are written into the SQL text as numbers via ToString. SeccionID
                // cannot be null here because of ?? string.Empty.
                var parametrosSql = new
                {
                    EmpresaID = appSession.EmpresaID,
                    SeccionID = seccionID ?? string.Empty
                };

                // Each case deletes the scope's rows, trims SeccionId on the rows that remain,
                // then loads enrolments with select_proc_mat_alumno_param. The scopes are one
                // student in the period, one group (career, semester, turn, section), one career,
                // or the whole period. A value matching no case deletes nothing and leaves
                // listaMatriculas empty, so no rows are inserted, but the procedures at the end
                // still run.
                switch (tipoProceso)
                {
                    case CNEnumeraciones.enProcesoHistorial.enPorAlumno:
                        // The delete runs before the trim and matches only rows whose SeccionId
                        // equals its trimmed form; rows that differ survive and are then trimmed
                        // by the update. SQL Server ignores trailing blanks in = comparisons, so
                        // only leading blanks make the condition false.
                        connDinamyc.Execute(@"DELETE FROM AlumnoHistorico WHERE EmpresaID= @EmpresaID" +
                                            " AND PeriodoID = " + periodoID.ToString() +
                                            " AND AlumnoID = " + _0._AlumnoID.ToString() +
                                            " AND SeccionId = LTRIM(RTRIM(SeccionId))", parametrosSql);

                        connDinamyc.Execute(@"UPDATE AlumnoHistorico " +
                                            " SET SeccionID = LTRIM(RTRIM(SeccionId)) " +
                                            "WHERE EmpresaID = @EmpresaID" +
                                            " AND PeriodoID= " + periodoID.ToString() +
                                            " AND AlumnoID= " + _0._AlumnoID.ToString(), parametrosSql);

                        // In the per-student enrolment query, career, semester and turn are 0 and
                        // the section is empty. Besides period and company, the student ID is the
                        // only filter that narrows the request.
                        var _1 = new
                        {
                            @_PeriodoID = periodoID,
                            @_CarreraID = 0,
                            @_SemestreID = 0,
                            @_TurnoID = 0,
                            @_SeccionID = string.Empty,
                            _AlumnoID = Convert.ToInt32(_0._AlumnoID),
                            appSession.EmpresaID
                        };

                        listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", param: _1, commandType: CommandType.StoredProcedure).ToList();
                        break;

                    case CNEnumeraciones.enProcesoHistorial.enPorGrupo:

                        // The group delete adds the bound section to the same trimmed-section
                        // test. A row must satisfy both to be deleted.
                        connDinamyc.Execute(@"DELETE FROM AlumnoHistorico
                                                                WHERE EmpresaID = @EmpresaID" +
                                                                    " AND PeriodoID  = " + periodoID.ToString() +
                                                                    " AND CarreraID = " + carreraID.ToString() +
                                                                    " AND SemestreID = " + semestreID.ToString() +
                                                                    " AND TurnoID = " + turnoID.ToString() +
                                                                    " AND SeccionId = @SeccionID" +
                                                                    " AND SeccionId = LTRIM(RTRIM(SeccionID))", parametrosSql);

                        // The group trim only touches rows whose SeccionId already equals the
                        // bound @SeccionID.
                        connDinamyc.Execute(@"UPDATE AlumnoHistorico 
                                                             SET SeccionId = LTRIM(RTRIM(SeccionID)) 
                                                            WHERE EmpresaID = @EmpresaID" +
                                                                " AND PeriodoID  = " + periodoID.ToString() +
                                                                " AND CarreraID = " + carreraID.ToString() +
                                                                " AND SemestreID = " + semestreID.ToString() +
                                                                " AND TurnoID = " + turnoID.ToString() +
                                                                " AND SeccionId = @SeccionID", parametrosSql);


                        // The group case passes the caller's career, semester, turn and section to
                        // the enrolment query, along with the student ID argument.
                        var _2 = new
                        {
                            @_PeriodoID = periodoID,
                            @_CarreraID = carreraID,
                            @_SemestreID = semestreID,
                            @_TurnoID = turnoID,
                            @_SeccionID = seccionID,
                            _AlumnoID = _0._AlumnoID,
                            appSession.EmpresaID
                        };


                        listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", param: _2, commandType: CommandType.StoredProcedure).ToList();
                        break;

                    case CNEnumeraciones.enProcesoHistorial.enPorCarrera:

                        // The career scope deletes the period's rows for that career regardless of
                        // semester, turn or student, subject to the same section test.
                        connDinamyc.Execute(@"DELETE FROM AlumnoHistorico where EmpresaID = @EmpresaID" +
                                " AND PeriodoID = " + periodoID.ToString() +
                                " AND CarreraID = " + carreraID.ToString() +
                                " AND SeccionId = LTRIM(RTRIM(SeccionId))", parametrosSql);

                        connDinamyc.Execute(@"UPDATE AlumnoHistorico SET SeccionId = LTRIM(RTRIM(SeccionId)) WHERE EmpresaID = @EmpresaID" +
                                                                            " AND PeriodoID = " + periodoID.ToString() +
                                                                            " AND CarreraID = " + carreraID.ToString()
                                                , parametrosSql);

                        var _3 = new
                        {
                            @_PeriodoID = periodoID,
                            @_CarreraID = carreraID,
                            @_SemestreID = semestreID,
                            @_TurnoID = turnoID,
                            @_SeccionID = seccionID,
                            _AlumnoID = _0._AlumnoID,
                            appSession.EmpresaID
                        };

                        listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", param: _3, commandType: CommandType.StoredProcedure).ToList();
                        break;

                    case CNEnumeraciones.enProcesoHistorial.enPorPeriodo:

                        // The period scope deletes every row of the period for the company, with
                        // no section test.
                        connDinamyc.Execute(@"DELETE FROM AlumnoHistorico where EmpresaID = @EmpresaID" +
                                " AND PeriodoID = " + periodoID.ToString()
                                                , parametrosSql);

                        connDinamyc.Execute(@"UPDATE AlumnoHistorico SET SeccionId = LTRIM(RTRIM(SeccionId)) WHERE EmpresaID = @EmpresaID" +
                                                                            " AND PeriodoID = " + periodoID.ToString()
                                                , parametrosSql);

                        // All filters are sent as 0 or empty, student included, so only period and
                        // company narrow the enrolment request.
                        var _4 = new
                        {
                            @_PeriodoID = periodoID,
                            @_CarreraID = 0,
                            @_SemestreID = 0,
                            @_TurnoID = 0,
                            @_SeccionID = string.Empty,
                            _AlumnoID = 0,
                            appSession.EmpresaID
                        };

                        listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", param: _4, commandType: CommandType.StoredProcedure).ToList();
                        break;
                }

                // Grades are loaded with the caller's tipoReporte, while the per-row calculation
                // below always passes enReportePorAlumno.
                lEstadoProceso = "Trayendo Notas";
                listaNotasAlumnos = cnReporte.mpObtenerNotasAlumnosAlumnoYGrupoGen(Convert.ToInt16(periodoID), semestreID, carreraID, 0, turnoID, seccionID, alumnoID, 0, null, tipoReporte);

                lEstadoProceso = "Trayendo Asistencias";
                // Attendance is loaded for the same period, semester, career, turn, section and
                // student; subject is 0 and the last argument is the string "true".
                listaAsistencia = cnAsistencia.mpTraerRegistroAsistenciasCabeceraDetalle(periodoID, semestreID, carreraID, 0, turnoID, seccionID, alumnoID, null, "true");

                lEstadoProceso = "Trayendo Notas Nivelaciones";
                // The make-up grade query sends turn 0 and _AlumnoID 0, and places alumnoID in
                // _NotaID.
                var _5 = new
                {
                    @_PeriodoID = periodoID,
                    @_CarreraID = carreraID,
                    @_SemestreID = semestreID,
                    @_MateriaID = 0,
                    @_TurnoID = 0,
                    @_SeccionID = seccionID,
                    @_AlumnoID = 0,
                    _NotaID = alumnoID,
                    appSession.EmpresaID
                };

                listaNotasSubsanacion = connDinamyc.Query<ENTGetRegistroNotasSubsanacion_Result>("select_proc_notasub_alumno_param", param: _5, commandType: CommandType.StoredProcedure).ToList();

                char seccion;

                // seccion becomes a blank for an empty section and the section's single character
                // otherwise. Convert.ToChar(string) needs exactly one character. A null section
                // arrives as an empty string and throws FormatException, and a section of two or
                // more characters throws too.
                if (seccionID == string.Empty)
                {
                    seccion = ' ';
                }
                else
                {
                    seccion = Convert.ToChar(seccionID == null ? string.Empty : seccionID);
                }

                lEstadoProceso = "Trayendo Notas Convalidacion";

                var _6 = new
                {
                    @_PeriodoID = periodoID,
                    @_CarreraID = carreraID,
                    @_SemestreID = semestreID,
                    @_MateriaID = 0,
                    @_TurnoID = 0,
                    @_SeccionID = seccionID,
                    @_AlumnoID = alumnoID,
                    appSession.EmpresaID
                };
                // Validation grades are loaded for the scope with subject and turn 0. Like the
                // other lists, they are filtered per key later inside the calculator, not here.
                listaConvalidacion = connDinamyc.Query<ENTGetRegistroNotaConvalidacion_Result>("select_proc_notaconval_alumno_param", param: _6, commandType: CommandType.StoredProcedure).ToList();

                lEstadoProceso = "Ordenando Notas";

                // A non-zero alumnoID keeps only that student's enrolments, whatever the enrolment
                // query returned. With 0, every student in listaMatriculas is processed.
                if (alumnoID != 0)
                {
                    listaMatriculas = listaMatriculas.Where(m => m.AlumnoID == alumnoID).ToList();
                }

                // This grouping pattern, repeated below, takes the first row of each key and
                // orders by the key. Each level walks distinct values: students, then their
                // careers, semesters, subjects, turns and sections. Fields read from a
                // representative, such as MatriculaID, CondicionID or EstadoMateriaID, come from
                // the first enrolment row holding that key.
                var listaMatriculaGroupAlumno = (from c in listaMatriculas
                                                 group c by c.AlumnoID into cgrp
                                                 select cgrp.First() into m
                                                 orderby m.AlumnoID
                                                 select m).ToList();

                int iContador = 1;

                foreach (var listaAlumnoGroup in listaMatriculaGroupAlumno)
                {
                    // For the third of 40 students the text reads "Procesando Notas 3 de 40".
                    lEstadoProceso = "Procesando Notas " + iContador.ToString() + " de " + listaMatriculaGroupAlumno.Count().ToString();
                    var listaMatriculaGroupCarrera = (from c in listaMatriculas
                                                      where c.AlumnoID == listaAlumnoGroup.AlumnoID
                                                      group c by c.CarreraID into cgrp
                                                      select cgrp.First() into m
                                                      orderby m.CarreraID
                                                      select m).ToList();

                    foreach (var listaCarreraGroup in listaMatriculaGroupCarrera)
                    {
                        // Semesters are grouped by SemestreID, but the next levels filter
                        // enrolments by the representative's SemestreIDMateria. The history row
                        // stores SemestreID.
                        var listaMatriculaGroupSemestre = (from c in listaMatriculas
                                                           where c.AlumnoID == listaAlumnoGroup.AlumnoID
                                                           && c.CarreraID == listaCarreraGroup.CarreraID
                                                           group c by c.SemestreID into cgrp
                                                           select cgrp.First() into m
                                                           orderby m.SemestreID
                                                           select m).ToList();

                        foreach (var listaSemestreGroup in listaMatriculaGroupSemestre)
                        {
                            var listaMatriculaGroupMateria = (from c in listaMatriculas
                                                              where c.AlumnoID == listaAlumnoGroup.AlumnoID
                                                              && c.CarreraID == listaCarreraGroup.CarreraID
                                                              && c.SemestreID == listaSemestreGroup.SemestreIDMateria
                                                              group c by c.MateriaID into cgrp
                                                              select cgrp.First() into m
                                                              orderby m.MateriaID
                                                              select m).ToList();

                            foreach (var listaMateriaGroup in listaMatriculaGroupMateria)
                            {
                                var listaMatriculaGroupturno = (from c in listaMatriculas
                                                                where c.AlumnoID == listaAlumnoGroup.AlumnoID
                                                                && c.CarreraID == listaCarreraGroup.CarreraID
                                                                && c.SemestreID == listaSemestreGroup.SemestreIDMateria
                                                                && c.MateriaID == listaMateriaGroup.MateriaID
                                                                group c by c.TurnoID into cgrp
                                                                select cgrp.First() into m
                                                                orderby m.TurnoID
                                                                select m).ToList();

                                foreach (var listaTurnoGroup in listaMatriculaGroupturno)
                                {
                                    var listaMatriculaGroupSeccion = (from c in listaMatriculas
                                                                      where c.AlumnoID == listaAlumnoGroup.AlumnoID
                                                                      && c.CarreraID == listaCarreraGroup.CarreraID
                                                                      && c.SemestreID == listaSemestreGroup.SemestreIDMateria
                                                                      && c.MateriaID == listaMateriaGroup.MateriaID
                                                                      && c.TurnoID == listaTurnoGroup.TurnoID
                                                                      group c by c.SeccionID into cgrp
                                                                      select cgrp.First() into m
                                                                      orderby m.SeccionID
                                                                      select m).ToList();

                                    foreach (var listaSeccionGroup in listaMatriculaGroupSeccion)
                                    {
                                        // The calculator receives every preloaded list plus the
                                        // current keys. Only the first returned row is used below.
                                        List<ENTGetNotasAlumnosGen_Result> listaGeneraCalculoGeneral = cnNotas.mpObtenerNotasGeneralesCalculadas(Convert.ToInt16(periodoID), Convert.ToByte(listaSemestreGroup.SemestreID), Convert.ToInt16(listaCarreraGroup.CarreraID), Convert.ToInt16(listaMateriaGroup.MateriaID), Convert.ToByte(listaTurnoGroup.TurnoID), Convert.ToString(listaSeccionGroup.SeccionID), Convert.ToInt32(listaAlumnoGroup.AlumnoID), 0, listaAsistencia, listaNotasAlumnos, listaNotasSubsanacion, listaConvalidacion, CNEnumeraciones.enTipoReporte.enReportePorAlumno, listaPeriodos, listaMatriculas, notaMinimaAprobatoriaCarrera).ToList();

                                        if (listaGeneraCalculoGeneral.Count > 0)
                                        {
                                            var notaFinal = (listaGeneraCalculoGeneral[0].NotaFinal == string.Empty ? "0" : listaGeneraCalculoGeneral[0].NotaFinal);
                                            // Grade and attendance arrive as strings. An empty
                                            // grade becomes "0"; attendance "", "-4" and "-3"
                                            // become "0", and values above 100 are capped, so
                                            // "107" is stored as 100. Any other attendance must
                                            // parse as an integer. A negative value other than
                                            // those two reaches Convert.ToByte below and throws
                                            // OverflowException.
                                            var asistencia = (listaGeneraCalculoGeneral[0].PorcentajeAsistencia == string.Empty ? "0" : (listaGeneraCalculoGeneral[0].PorcentajeAsistencia == "-4" ? "0" : listaGeneraCalculoGeneral[0].PorcentajeAsistencia));

                                            if (asistencia == "-3")
                                            {
                                                asistencia = "0";
                                            }
                                            else if (Convert.ToInt32(asistencia) > 100)
                                            {
                                                asistencia = "100";
                                            }

                                            var estadoFinal = string.Empty;

                                            // At or above the passing grade the state is "AP",
                                            // below it "KC": with a passing grade of 11, "10.5"
                                            // gives "KC". An enrolment EstadoID of "RG" then
                                            // overrides either result with "DP". Convert.ToDecimal
                                            // parses the grade with the current culture.
                                            if (Convert.ToDecimal(notaFinal) >= Convert.ToDecimal(notaMinimaAprobatoriaCarrera))
                                            {
                                                estadoFinal = "AP";
                                            }
                                            else
                                            {
                                                estadoFinal = "KC";
                                            }

                                            if (listaSeccionGroup.EstadoID == "RG")
                                            {
                                                estadoFinal = "DP";
                                            }

                                            // EstadoInicial comes from the subject-level
                                            // representative's EstadoMateriaID, and UsuarioAltaID
                                            // from the session user.
                                            ENTAlumnoHistorico _AlumnoHistorico = new ENTAlumnoHistorico()
                                            {
                                                PeriodoID = periodoID,
                                                MatriculaID = listaSeccionGroup.MatriculaID,
                                                CondicionMatriculaID = Convert.ToString(listaSeccionGroup.CondicionID),
                                                EstadoMatriculaID = Convert.ToString(listaSeccionGroup.EstadoID),
                                                SemestreID = Convert.ToByte(listaSemestreGroup.SemestreID),
                                                CarreraID = Convert.ToInt16(listaCarreraGroup.CarreraID),
                                                MateriaID = Convert.ToInt16(listaMateriaGroup.MateriaID),
                                                TurnoID = Convert.ToByte(listaTurnoGroup.TurnoID),
                                                SeccionID = Convert.ToString(listaSeccionGroup.SeccionID),
                                                AlumnoID = Convert.ToInt32(listaAlumnoGroup.AlumnoID),
                                                NotaFinalSemestre = Convert.ToDecimal(notaFinal),
                                                PorAsistencia = Convert.ToInt16(Convert.ToByte(asistencia)),
                                                EstadoInicial = listaMateriaGroup.EstadoMateriaID,
                                                EstadoFinal = estadoFinal,
                                                EmpresaID = appSession.EmpresaID,
                                                UsuarioAltaID = appSession.UsuarioID.ToString()
                                            };

                                            listaAlumnoHistorico.Add(_AlumnoHistorico);
                                        }
                                        else
                                        {
                                            // When the calculator returns nothing, a row is still
                                            // written with grade 0 and attendance 0. No grade
                                            // comparison is made: EstadoFinal is "DP" for an "RG"
                                            // enrolment and otherwise the subject's own
                                            // EstadoMateriaID.
                                            ENTAlumnoHistorico _AlumnoHistorico = new ENTAlumnoHistorico()
                                            {
                                                PeriodoID = periodoID,
                                                MatriculaID = listaSeccionGroup.MatriculaID,
                                                CondicionMatriculaID = Convert.ToString(listaSeccionGroup.CondicionID),
                                                EstadoMatriculaID = Convert.ToString(listaSeccionGroup.EstadoID),
                                                SemestreID = Convert.ToByte(listaSemestreGroup.SemestreID),
                                                CarreraID = Convert.ToInt16(listaCarreraGroup.CarreraID),
                                                MateriaID = Convert.ToInt16(listaMateriaGroup.MateriaID),
                                                TurnoID = Convert.ToByte(listaTurnoGroup.TurnoID),
                                                SeccionID = Convert.ToString(listaSeccionGroup.SeccionID),
                                                AlumnoID = Convert.ToInt32(listaAlumnoGroup.AlumnoID),
                                                NotaFinalSemestre = Convert.ToDecimal(0.00),
                                                PorAsistencia = Convert.ToInt16(Convert.ToByte(0)),
                                                EstadoInicial = listaMateriaGroup.EstadoMateriaID,
                                                EmpresaID = appSession.EmpresaID,
                                                UsuarioAltaID = appSession.UsuarioID.ToString()

                                            };

                                            if (listaSeccionGroup.EstadoID == "RG")
                                            {
                                                _AlumnoHistorico.EstadoFinal = "DP";
                                            }
                                            else
                                            {
                                                _AlumnoHistorico.EstadoFinal = listaMateriaGroup.EstadoMateriaID;
                                            }

                                            listaAlumnoHistorico.Add(_AlumnoHistorico);
                                        }
                                    }
                                }
                            }
                        }
                    }


                    iContador += 1;

                }


                // The column order must match the value order built for each row below: 17 names
                // for 17 values. FechaAltaSistema is filled from cnFuncione.mpGetDateTimeString.
                List<string> _columnas = new List<string>();

                _columnas.Add("PeriodoID");
                _columnas.Add("MatriculaID");
                _columnas.Add("CondicionMatriculaID");
                _columnas.Add("EstadoMatriculaID");
                _columnas.Add("SemestreID");
                _columnas.Add("CarreraID");
                _columnas.Add("MateriaID");
                _columnas.Add("TurnoID");
                _columnas.Add("SeccionID");
                _columnas.Add("AlumnoID");
                _columnas.Add("NotaFinalSemestre");
                _columnas.Add("PorAsistencia");
                _columnas.Add("EstadoInicial");
                _columnas.Add("EstadoFinal");
                _columnas.Add("UsuarioAltaID");
                _columnas.Add("FechaAltaSistema");
                _columnas.Add("EmpresaID");

                int iCntSQLInsert = 0;
                var _listaDatos = new List<string[]>();

                // Each entity becomes one array of SQL literal strings. Numbers are written with
                // ToString, and text goes through mlLiteralTexto so it is quoted.
                foreach (var item in listaAlumnoHistorico)
                {
                    var _datosRegistro = new List<string>();

                    _datosRegistro.Add(item.PeriodoID.ToString());
                    _datosRegistro.Add(item.MatriculaID.ToString());
                    _datosRegistro.Add(mlLiteralTexto(item.CondicionMatriculaID.ToString()));
                    _datosRegistro.Add(mlLiteralTexto(item.EstadoMatriculaID.ToString()));
                    _datosRegistro.Add(item.SemestreID.ToString());
                    _datosRegistro.Add(item.CarreraID.ToString());
                    _datosRegistro.Add(item.MateriaID.ToString());
                    _datosRegistro.Add(item.TurnoID.ToString());
                    _datosRegistro.Add(mlLiteralTexto(item.SeccionID.ToString()));
                    _datosRegistro.Add(item.AlumnoID.ToString());
                    // The decimal grade goes into the SQL text unquoted, so it is written with a
                    // point whatever the current culture; the date comes from the helper.
                    _datosRegistro.Add(item.NotaFinalSemestre.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    _datosRegistro.Add(item.PorAsistencia.ToString());
                    _datosRegistro.Add(mlLiteralTexto(Convert.ToString(item.EstadoInicial).Trim()));
                    _datosRegistro.Add(mlLiteralTexto(Convert.ToString(item.EstadoFinal).Trim()));
                    _datosRegistro.Add(mlLiteralTexto(appSession.UsuarioID.ToString()));
                    _datosRegistro.Add(cnFuncione.mpGetDateTimeString());
                    _datosRegistro.Add(mlLiteralTexto(Convert.ToString(appSession.EmpresaID)));

                    string[] values = _datosRegistro.ToArray();
                    _listaDatos.Add(values);

                    iCntSQLInsert += 1;

                    // Rows are sent 500 at a time: a full buffer is flushed and cleared, and the
                    // last item flushes whatever remains. 1,203 rows give inserts of 500, 500 and
                    // 203. For exactly 1,000, the last flush happens in the first branch and
                    // nothing is left over. An empty list sends no insert.
                    if (_listaDatos.Count == 500)
                    {
                        String strQuery = cnSQL.mpArmarCadenaInsertSQL("AlumnoHistorico", _columnas, _listaDatos);
                        // The built INSERT text goes to proc_generico_sql_string as _sql; any
                        // returned rows are discarded.
                        connDinamyc.Query("proc_generico_sql_string", new { _sql = strQuery }, commandType: CommandType.StoredProcedure).ToList();
                        _listaDatos.Clear();
                    }
                    else if (iCntSQLInsert == listaAlumnoHistorico.Count)
                    {
                        String strQuery = cnSQL.mpArmarCadenaInsertSQL("AlumnoHistorico", _columnas, _listaDatos);
                        connDinamyc.Query("proc_generico_sql_string", new { _sql = strQuery }, commandType: CommandType.StoredProcedure).ToList();

                        _listaDatos.Clear();
                    }
                }

                // When the system setting cgProcesaAlumnosRepitentes is "S",
                // proc_especial_eliminar_materias_alumno runs for the whole period and the session
                // branch, not only for the scope just rebuilt, with an empty _EstadoAlumnoID.
                if (cnSistema.cgProcesaAlumnosRepitentes == "S")
                {
                    lEstadoProceso = "Procesando Repitentes";

                    var _7 = new
                    {
                        @_PeriodoID = Convert.ToInt16(periodoID),
                        @_EstadoAlumnoID = string.Empty,
                        appSession.SucursalID,
                        appSession.EmpresaID
                    };

                    connDinamyc.Query("proc_especial_eliminar_materias_alumno", _7, commandType: CommandType.StoredProcedure).ToList();
                }

                lEstadoProceso = "Procesando SP Historico";

                var _8 = new
                {
                    @_PeriodoID = periodoID
                };

                // This procedure receives only the period, with no company, and runs after every
                // insert, so it sees the newly written rows.
                connDinamyc.Query("proc_insert_update_delete_alumnohistorico_periodo", _8, commandType: CommandType.StoredProcedure).ToList();

                // The progress text is cleared only on this success path.
                lEstadoProceso = "";
            }
            return;
        }

        /// <summary>
        /// Performs the same rebuild as mlProcesoActualizacionNotaXAlumno, with these differences:
        /// every value in the delete and trim statements is bound from _10, and the caller's
        /// semester, turn and section reach the enrolment, make-up and validation queries in every
        /// scope. Grades load as a group report, subject 0 is skipped, and the calculator gets null
        /// for enrolments. Returns true on success. On failure it throws a new Exception holding
        /// only the inner or outer message, without the original type and stack trace.
        /// </summary>
        public bool mlProcesoActualizacionNota(short _PeriodoID, short _CarreraID, byte _SemestreID, byte _TurnoID, string _SeccionID, int _AlumnoID,
            CNEnumeraciones.enProcesoHistorial tipoProceso)
        {
            var _0 = new
            {
                _AlumnoID = _AlumnoID
            };

            try
            {
                List<ENTAlumnoHistorico> listaAlumnoHistorico = new List<ENTAlumnoHistorico>();
                SqlBuilder cnSQL = new SqlBuilder();
                CNNotas cnNotas = new CNNotas(appSession);
                CNMatricula cnMatricula = new CNMatricula(appSession);
                CNFunciones cnFuncione = new CNFunciones(appSession);
                CNPeriodo cnPeriodo = new CNPeriodo(appSession);
                CNSistema cnSistema = new CNSistema(appSession);
                CNReportes cnReporte = new CNReportes(appSession);
                CNAsistencias cnAsistencia = new CNAsistencias(appSession);

                List<ENTPeriodo> listaPeriodos = cnPeriodo.mpObtenerPeriodos();

                CNCarrera cnCarrera = new CNCarrera(appSession);

                List<ENTGetMatriculasAlumnoParametrosAll_Result> listaMatriculas = new List<ENTGetMatriculasAlumnoParametrosAll_Result>();
                List<ENTGetNotasAlumnosGen_Result> listaNotasAlumnos = new List<ENTGetNotasAlumnosGen_Result>();
                List<ENTGetRegistroNotasSubsanacion_Result> listaNotasSubsanacion = new List<ENTGetRegistroNotasSubsanacion_Result>();
                List<ENTGetRegistroAsistencias_Result> listaAsistencia = new List<ENTGetRegistroAsistencias_Result>();
                List<ENTGetRegistroNotaConvalidacion_Result> listaConvalidacion = new List<ENTGetRegistroNotaConvalidacion_Result>();

                int notaMinimaAprobatoriaCarrera = cnCarrera.mpObtenerNotaMinimaAprobatoria(_CarreraID);

                using (SqlConnection connDinamyc = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // _10 serves the inline SQL and sends EmpresaID as a string; _11 serves the
                    // enrolment procedure with the same filters. Because _11 always carries the
                    // caller's filters, the period scope does not blank them out.
                    var _10 = new
                    {
                        @_EmpresaID = appSession.EmpresaID.ToString(),
                        @_PeriodoID = _PeriodoID,
                        @_AlumnoID = _0._AlumnoID,
                        @_CarreraID = _CarreraID,
                        @_SemestreID = _SemestreID,
                        @_TurnoID = _TurnoID,
                        @_SeccionID = _SeccionID
                    };

                    var _11 = new
                    {
                        @_PeriodoID = _PeriodoID,
                        @_CarreraID = _CarreraID,
                        @_SemestreID = _SemestreID,
                        @_TurnoID = _TurnoID,
                        @_SeccionID = _SeccionID,
                        @_AlumnoID = _0._AlumnoID,
                        appSession.EmpresaID
                    };

                    switch (tipoProceso)
                    {
                        case CNEnumeraciones.enProcesoHistorial.enPorAlumno:
                            connDinamyc.Execute(@"DELETE FROM AlumnoHistorico WHERE EmpresaID = @_EmpresaID
                                                                       AND PeriodoID = @_PeriodoID
                                                                       AND AlumnoID = @_AlumnoID
                                                                       AND SeccionId = LTRIM(RTRIM(SeccionId))", _10);

                            connDinamyc.Execute(@"UPDATE AlumnoHistorico 
                                                SET SeccionId = LTRIM(RTRIM(SeccionId)) 
                                                WHERE EmpresaID = @_EmpresaID
                                                AND PeriodoID = @_PeriodoID
                                                AND AlumnoID = @_AlumnoID", _10);

                            // The positional arguments are param, transaction (null), buffered
                            // (true), commandTimeout (null) and commandType.
                            listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", (object)_11, null, true, null, CommandType.StoredProcedure).ToList();
                            break;

                        case CNEnumeraciones.enProcesoHistorial.enPorGrupo:

                            connDinamyc.Execute(@"DELETE FROM AlumnoHistorico
                                                WHERE EmpresaID = @_EmpresaID
                                                AND PeriodoID  = @_PeriodoID
                                                AND CarreraID = @_CarreraID
                                                AND SemestreID = @_SemestreID
                                                AND TurnoID = @_TurnoID
                                                AND SeccionId = @_SeccionID
                                                AND SeccionId = LTRIM(RTRIM(SeccionID))", _10);

                            connDinamyc.Execute(@"UPDATE AlumnoHistorico 
                                                SET SeccionId = LTRIM(RTRIM(SeccionID)) 
                                                WHERE EmpresaID = @_EmpresaID
                                                AND PeriodoID  = @_PeriodoID
                                                AND CarreraID = @_CarreraID
                                                AND SemestreID = @_SemestreID
                                                AND TurnoID = @_TurnoID
                                                AND SeccionId = @_SeccionID", _10);

                            listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", (object)_11, null, true, null, CommandType.StoredProcedure).ToList();
                            break;

                        case CNEnumeraciones.enProcesoHistorial.enPorCarrera:

                            connDinamyc.Execute(@"DELETE FROM AlumnoHistorico where EmpresaID = @_EmpresaID
                                                                                                AND PeriodoID = @_PeriodoID
                                                                                                AND CarreraID = @_CarreraID
                                                                                                AND SeccionId = LTRIM(RTRIM(SeccionId))", _10);

                            connDinamyc.Execute(@"UPDATE AlumnoHistorico SET SeccionId = LTRIM(RTRIM(SeccionId)) WHERE EmpresaID = @_EmpresaID
                                                                                                            AND PeriodoID = @_PeriodoID
                                                                                                            AND CarreraID = @_CarreraID", _10);

                            listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", (object)_11, null, true, null, CommandType.StoredProcedure).ToList();
                            break;

                        case CNEnumeraciones.enProcesoHistorial.enPorPeriodo:

                            connDinamyc.Execute(@"DELETE FROM AlumnoHistorico where EmpresaID = @_EmpresaID
                                                                               AND PeriodoID = @_PeriodoID", _10);

                            connDinamyc.Execute(@"UPDATE AlumnoHistorico SET SeccionId = LTRIM(RTRIM(SeccionId)) WHERE EmpresaID = @_EmpresaID
                                                                                                            AND PeriodoID = @_PeriodoID", _10);

                            listaMatriculas = connDinamyc.Query<ENTGetMatriculasAlumnoParametrosAll_Result>("select_proc_mat_alumno_param", (object)_11, null, true, null, CommandType.StoredProcedure).ToList();
                            break;
                    }

                    lEstadoProceso = "Trayendo Notas";
                    // Unlike the per-student variant, grades are always loaded with
                    // enReportePorGrupo, whatever scope was chosen.
                    listaNotasAlumnos = cnReporte.mpObtenerNotasAlumnosAlumnoYGrupoGen(Convert.ToInt16(_PeriodoID), _SemestreID, _CarreraID, 0, _TurnoID, _SeccionID, _AlumnoID, 0, null, CNEnumeraciones.enTipoReporte.enReportePorGrupo);

                    lEstadoProceso = "Trayendo Asistencias";
                    listaAsistencia = cnAsistencia.mpTraerRegistroAsistenciasCabeceraDetalle(_PeriodoID, Convert.ToByte(_SemestreID), _CarreraID, 0, _TurnoID, _SeccionID, _AlumnoID, null, "true");

                    lEstadoProceso = "Trayendo Notas Nivelaciones";

                    var _e = new
                    {
                        @_PeriodoID = _PeriodoID,
                        @_CarreraID = _CarreraID,
                        @_SemestreID = _SemestreID,
                        @_MateriaID = 0,
                        @_TurnoID = _TurnoID,
                        @_SeccionID = _SeccionID,
                        @_AlumnoID = 0,
                        _NotaID = _AlumnoID,
                        appSession.EmpresaID
                    };
                    // This make-up query sends the caller's turn, while the per-student variant
                    // sends 0. The student again goes in _NotaID, with _AlumnoID 0.
                    listaNotasSubsanacion = connDinamyc.Query<ENTGetRegistroNotasSubsanacion_Result>("select_proc_notasub_alumno_param", (object)_e, null, true, null, CommandType.StoredProcedure).ToList();

                    char seccion;

                    // As in the per-student variant, an empty section becomes a blank. Any other
                    // section must be exactly one character, or Convert.ToChar throws
                    // FormatException.
                    if (_SeccionID == string.Empty)
                    {
                        seccion = ' ';
                    }
                    else
                    {
                        var _f = _SeccionID;
                        seccion = Convert.ToChar((_f == null ? string.Empty : _f));
                    }
                    lEstadoProceso = "Trayendo Notas Convalidacion";

                    // The section goes out as the one-character string from seccion, so an empty
                    // section is sent as a single space " " rather than an empty string.
                    var _12 = new
                    {
                        @_PeriodoID = _PeriodoID,
                        @_CarreraID = _CarreraID,
                        @_SemestreID = _SemestreID,
                        @_MateriaID = 0,
                        @_TurnoID = _TurnoID,
                        @_SeccionID = seccion.ToString(),
                        @_AlumnoID = _0._AlumnoID,
                        appSession.EmpresaID
                    };

                    listaConvalidacion = connDinamyc.Query<ENTGetRegistroNotaConvalidacion_Result>("select_proc_notaconval_alumno_param", (object)_12, null, true, null, CommandType.StoredProcedure).ToList();

                    lEstadoProceso = "Ordenando Notas";

                    if (_0._AlumnoID != 0)
                    {
                        listaMatriculas = listaMatriculas.Where<ENTGetMatriculasAlumnoParametrosAll_Result>(m => m.AlumnoID == _0._AlumnoID).ToList<ENTGetMatriculasAlumnoParametrosAll_Result>();
                    }

                    // Rows built by the loops are collected in listaAlumnoHistorico and written
                    // only after every loop finishes. An error inside the calculator therefore
                    // inserts nothing for the scope, even though the delete has already run.
                    var _listaMatriculaGroupAlumno = (from c in listaMatriculas
                                                      group c by c.AlumnoID into cgrp
                                                      select cgrp.First() into m
                                                      orderby m.AlumnoID
                                                      select m).ToList();

                    int iContador = 1;

                    foreach (var _alumnoGroup in _listaMatriculaGroupAlumno)
                    {
                        lEstadoProceso = "Procesando Notas " + iContador.ToString() + " de " + _listaMatriculaGroupAlumno.Count().ToString();
                        var _listaMatriculaGroupCarrera = from c in listaMatriculas
                                                          where c.AlumnoID == _alumnoGroup.AlumnoID
                                                          group c by c.CarreraID into cgrp
                                                          select cgrp.First() into m
                                                          orderby m.CarreraID
                                                          select m;

                        foreach (var _carreraGroup in _listaMatriculaGroupCarrera.ToList())
                        {
                            var _listaMatriculaGroupSemestre = from c in listaMatriculas
                                                               where
                                                               c.AlumnoID == _alumnoGroup.AlumnoID
                                                               && c.CarreraID == _carreraGroup.CarreraID
                                                               group c by c.SemestreID into cgrp
                                                               select cgrp.First() into m
                                                               orderby m.SemestreID
                                                               select m;

                            foreach (var _SemestreGroup in _listaMatriculaGroupSemestre.ToList())
                            {
                                // Enrolment rows with MateriaID 0 are excluded before grouping by
                                // subject, so they never produce a history row in this variant.
                                var _listaMatriculaGroupMateria = from c in listaMatriculas
                                                                  where
                                                                  c.MateriaID != 0
                                                                  && c.AlumnoID == _alumnoGroup.AlumnoID
                                                                  && c.CarreraID == _carreraGroup.CarreraID
                                                                  && c.SemestreID == _SemestreGroup.SemestreIDMateria
                                                                  group c by c.MateriaID into cgrp
                                                                  select cgrp.First() into m
                                                                  orderby m.MateriaID
                                                                  select m;

                                foreach (var _MateriaGroup in _listaMatriculaGroupMateria.ToList())
                                {
                                    var _listaMatriculaGroupturno = from c in listaMatriculas
                                                                    where
                                                                    c.AlumnoID == _alumnoGroup.AlumnoID
                                                                    && c.CarreraID == _carreraGroup.CarreraID
                                                                    && c.SemestreID == _SemestreGroup.SemestreIDMateria
                                                                    && c.MateriaID == _MateriaGroup.MateriaID
                                                                    group c by c.TurnoID into cgrp
                                                                    select cgrp.First() into m
                                                                    orderby m.TurnoID
                                                                    select m;

                                    foreach (var _turnoGroup in _listaMatriculaGroupturno.ToList())
                                    {
                                        var _listaMatriculaGroupSeccion = from c in listaMatriculas
                                                                          where
                                                                          c.AlumnoID == _alumnoGroup.AlumnoID
                                                                          && c.CarreraID == _carreraGroup.CarreraID
                                                                          && c.SemestreID == _SemestreGroup.SemestreIDMateria
                                                                          && c.MateriaID == _MateriaGroup.MateriaID
                                                                          && c.TurnoID == _turnoGroup.TurnoID
                                                                          group c by c.SeccionID into cgrp
                                                                          select cgrp.First() into m
                                                                          orderby m.SeccionID
                                                                          select m;

                                        foreach (var _seccionGroup in _listaMatriculaGroupSeccion.ToList())
                                        {
                                            // The enrolment list argument is null here, where the
                                            // per-student variant passes listaMatriculas.
                                            var _1 = cnNotas.mpObtenerNotasGeneralesCalculadas(Convert.ToInt16(_PeriodoID), Convert.ToByte(_SemestreGroup.SemestreID), Convert.ToInt16(_carreraGroup.CarreraID), Convert.ToInt16(_MateriaGroup.MateriaID), Convert.ToByte(_turnoGroup.TurnoID), Convert.ToString(_seccionGroup.SeccionID), Convert.ToInt32(_alumnoGroup.AlumnoID), 0, listaAsistencia, listaNotasAlumnos, listaNotasSubsanacion, listaConvalidacion, CNEnumeraciones.enTipoReporte.enReportePorAlumno, listaPeriodos, null, notaMinimaAprobatoriaCarrera);
                                            var listaGeneraCalculoGeneral = _1.ToList();

                                            if (listaGeneraCalculoGeneral.Count > 0)
                                            {
                                                // Clean-up and state rules match the per-student
                                                // variant. For example, with a passing grade of 11,
                                                // a grade of "12" gives "AP", but enrolment state
                                                // "RG" turns it into "DP". Attendance "-3" is stored
                                                // as 0.
                                                var notaFinal = (listaGeneraCalculoGeneral[0].NotaFinal == string.Empty ? "0" : listaGeneraCalculoGeneral[0].NotaFinal);
                                                var asistencia = (listaGeneraCalculoGeneral[0].PorcentajeAsistencia == string.Empty ? "0" : (listaGeneraCalculoGeneral[0].PorcentajeAsistencia == "-4" ? "0" : listaGeneraCalculoGeneral[0].PorcentajeAsistencia));

                                                if (asistencia == "-3")
                                                {
                                                    asistencia = "0";
                                                }
                                                else if (Convert.ToInt32(asistencia) > 100)
                                                {
                                                    asistencia = "100";
                                                }

                                                var estadoFinal = string.Empty;

                                                if (Convert.ToDecimal(notaFinal) >= Convert.ToDecimal(notaMinimaAprobatoriaCarrera))
                                                {
                                                    estadoFinal = "AP";
                                                }
                                                else
                                                {
                                                    estadoFinal = "KC";
                                                }

                                                if (_seccionGroup.EstadoID == "RG")
                                                {
                                                    estadoFinal = "DP";
                                                }

                                                ENTAlumnoHistorico _AlumnoHistorico = new ENTAlumnoHistorico()
                                                {
                                                    PeriodoID = _PeriodoID,
                                                    MatriculaID = _seccionGroup.MatriculaID,
                                                    CondicionMatriculaID = Convert.ToString(_seccionGroup.CondicionID),
                                                    EstadoMatriculaID = Convert.ToString(_seccionGroup.EstadoID),
                                                    SemestreID = Convert.ToByte(_SemestreGroup.SemestreID),
                                                    CarreraID = Convert.ToInt16(_carreraGroup.CarreraID),
                                                    MateriaID = Convert.ToInt16(_MateriaGroup.MateriaID),
                                                    TurnoID = Convert.ToByte(_turnoGroup.TurnoID),
                                                    SeccionID = Convert.ToString(_seccionGroup.SeccionID),
                                                    AlumnoID = Convert.ToInt32(_alumnoGroup.AlumnoID),
                                                    NotaFinalSemestre = Convert.ToDecimal(notaFinal),
                                                    PorAsistencia = Convert.ToInt16(Convert.ToByte(asistencia)),
                                                    EstadoInicial = _MateriaGroup.EstadoMateriaID,
                                                    EstadoFinal = estadoFinal,
                                                    EmpresaID = appSession.EmpresaID,
                                                    UsuarioAltaID = appSession.UsuarioID.ToString()
                                                };

                                                listaAlumnoHistorico.Add(_AlumnoHistorico);
                                            }
                                            else
                                            {
                                                // The no-result row follows the same rule as the
                                                // other variant: grade and attendance 0, with
                                                // EstadoFinal "DP" for "RG" enrolments and otherwise
                                                // the subject's EstadoMateriaID.
                                                ENTAlumnoHistorico alumnoHistorico = new ENTAlumnoHistorico()
                                                {
                                                    PeriodoID = _PeriodoID,
                                                    MatriculaID = _seccionGroup.MatriculaID,
                                                    CondicionMatriculaID = Convert.ToString(_seccionGroup.CondicionID),
                                                    EstadoMatriculaID = Convert.ToString(_seccionGroup.EstadoID),
                                                    SemestreID = Convert.ToByte(_SemestreGroup.SemestreID),
                                                    CarreraID = Convert.ToInt16(_carreraGroup.CarreraID),
                                                    MateriaID = Convert.ToInt16(_MateriaGroup.MateriaID),
                                                    TurnoID = Convert.ToByte(_turnoGroup.TurnoID),
                                                    SeccionID = Convert.ToString(_seccionGroup.SeccionID),
                                                    AlumnoID = Convert.ToInt32(_alumnoGroup.AlumnoID),
                                                    NotaFinalSemestre = Convert.ToDecimal(0.00),
                                                    PorAsistencia = Convert.ToInt16(Convert.ToByte(0)),
                                                    EstadoInicial = _MateriaGroup.EstadoMateriaID,
                                                    EmpresaID = appSession.EmpresaID,
                                                    UsuarioAltaID = appSession.UsuarioID.ToString()
                                                };

                                                if (_seccionGroup.EstadoID == "RG")
                                                {
                                                    alumnoHistorico.EstadoFinal = "DP";
                                                }
                                                else
                                                {
                                                    alumnoHistorico.EstadoFinal = _MateriaGroup.EstadoMateriaID;
                                                }

                                                listaAlumnoHistorico.Add(alumnoHistorico);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        iContador += 1;
                    }

                    // These are the same 17 columns, in the same order as the values appended per
                    // row below.
                    List<string> _columnas = new List<string>();

                    _columnas.Add("PeriodoID");
                    _columnas.Add("MatriculaID");
                    _columnas.Add("CondicionMatriculaID");
                    _columnas.Add("EstadoMatriculaID");
                    _columnas.Add("SemestreID");
                    _columnas.Add("CarreraID");
                    _columnas.Add("MateriaID");
                    _columnas.Add("TurnoID");
                    _columnas.Add("SeccionID");
                    _columnas.Add("AlumnoID");
                    _columnas.Add("NotaFinalSemestre");
                    _columnas.Add("PorAsistencia");
                    _columnas.Add("EstadoInicial");
                    _columnas.Add("EstadoFinal");
                    _columnas.Add("UsuarioAltaID");
                    _columnas.Add("FechaAltaSistema");
                    _columnas.Add("EmpresaID");

                    int iCntSQLInsert = 0;
                    var _listaDatos = new List<string[]>();

                    foreach (var item in listaAlumnoHistorico)
                    {
                        var _datosRegistro = new List<string>();

                        _datosRegistro.Add(item.PeriodoID.ToString());
                        _datosRegistro.Add(item.MatriculaID.ToString());
                        _datosRegistro.Add(mlLiteralTexto(item.CondicionMatriculaID.ToString()));
                        _datosRegistro.Add(mlLiteralTexto(item.EstadoMatriculaID.ToString()));
                        _datosRegistro.Add(item.SemestreID.ToString());
                        _datosRegistro.Add(item.CarreraID.ToString());
                        _datosRegistro.Add(item.MateriaID.ToString());
                        _datosRegistro.Add(item.TurnoID.ToString());
                        _datosRegistro.Add(mlLiteralTexto(item.SeccionID.ToString()));
                        _datosRegistro.Add(item.AlumnoID.ToString());
                        _datosRegistro.Add(item.NotaFinalSemestre.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        _datosRegistro.Add(item.PorAsistencia.ToString());
                        _datosRegistro.Add(mlLiteralTexto(Convert.ToString(item.EstadoInicial).Trim()));
                        _datosRegistro.Add(mlLiteralTexto(Convert.ToString(item.EstadoFinal).Trim()));
                        _datosRegistro.Add(mlLiteralTexto(appSession.UsuarioID.ToString()));
                        _datosRegistro.Add(cnFuncione.mpGetDateTimeString());
                        _datosRegistro.Add(mlLiteralTexto(Convert.ToString(appSession.EmpresaID)));

                        string[] values = _datosRegistro.ToArray();
                        _listaDatos.Add(values);

                        iCntSQLInsert += 1;

                        // Same 500-row batching as the other variant; Execute is used because no
                        // rows are read back.
                        if (_listaDatos.Count == 500)
                        {
                            var strQueryh = cnSQL.mpArmarCadenaInsertSQL("AlumnoHistorico", _columnas, _listaDatos);

                            connDinamyc.Execute("proc_generico_sql_string", new { _sql = strQueryh }, commandType: CommandType.StoredProcedure);
                            _listaDatos.Clear();
                        }
                        else if (iCntSQLInsert == listaAlumnoHistorico.Count)
                        {
                            var strQueryh = cnSQL.mpArmarCadenaInsertSQL("AlumnoHistorico", _columnas, _listaDatos);
                            connDinamyc.Execute("proc_generico_sql_string", new { _sql = strQueryh }, commandType: CommandType.StoredProcedure);
                            _listaDatos.Clear();
                        }
                    }

                    // As in the other variant, the repeater procedure covers the whole period and
                    // the session branch when the setting is "S".
                    if (cnSistema.cgProcesaAlumnosRepitentes == "S")
                    {
                        lEstadoProceso = "Procesando Repitentes";

                        var _g = new
                        {
                            @_PeriodoID = Convert.ToInt16(_PeriodoID),
                            @_EstadoAlumnoID = string.Empty,
                            appSession.SucursalID,
                            appSession.EmpresaID
                        };

                        connDinamyc.Execute("proc_especial_eliminar_materias_alumno", _g, null, null, CommandType.StoredProcedure);
                    }

                    lEstadoProceso = "Procesando SP Historico";

                    var _h = new
                    {
                        @_PeriodoID = _PeriodoID
                    };

                    // The period procedure runs last, with only the period ID, after all inserts
                    // and the optional repeater step.
                    connDinamyc.Execute("proc_insert_update_delete_alumnohistorico_periodo", _h, null, null, CommandType.StoredProcedure);

                    lEstadoProceso = "";
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only the text survives: a SqlException, for example, reaches the caller as a
                // plain Exception whose message is the inner one when present.
                throw new Exception(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
        }

        /// <summary>
        /// Turns a value into a single-quoted SQL string literal by doubling embedded single
        /// quotes, and turns null into ''. D'A becomes 'D''A'. Numeric columns and the date do not
        /// pass through it, so their text is inserted unquoted.
        /// </summary>
        private static string mlLiteralTexto(string valor)
        {
            return "'" + (valor ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
