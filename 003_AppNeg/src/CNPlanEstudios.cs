/*
 * Reads and changes study plans, their per-subject detail rows and related pensum data by calling
 * SQL Server stored procedures through Dapper, and the methods that query open a new connection
 * for the company in the shared AppSession. Read methods return entity lists, and several then
 * filter them in memory by the user's career permissions, by branch, or by one grouping key for
 * cascading selection. Most write methods return true or false and report failures as text in
 * appSession.ErrorMsg, which some clear first and others append to. Saving a regular plan runs
 * mlValidarDatos, then inserts the header and its pensum subjects in one transaction.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Windows.Forms;

namespace AppNeg
{
    /// <summary>
    /// Keeps no connection between calls; the session object is the state every method reads,
    /// supplying EmpresaID (which picks the connection string and is also passed to procedures),
    /// UsuarioID, SucursalID and the ErrorMsg list.
    /// </summary>
    public class CNPlanEstudios
    {
        /// <summary>
        /// Backing store for appSession; it is read on every call, so replacing the session sends
        /// later calls to another company's database.
        /// </summary>
        private AppSession oAppSession;
        private SqlBuilder oCNSQL = new SqlBuilder();
        public BindingList<ENTPlanEstudios> gPlanesSegunPeriodoActivo;
        /// <summary>
        /// Every method dereferences the session, so a null session makes the first
        /// appSession.EmpresaID read throw.
        /// </summary>
        public CNPlanEstudios(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }
        public AppSession appSession
        {
            get { return oAppSession; }
            set { oAppSession = value; }
        }
        /// <summary>
        /// Returns detail rows matching period, semester, career, subject, shift and section, read
        /// through one stored procedure call; Dapper maps result columns to properties by name.
        /// </summary>
        public List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> mpObtenerDetallePlanEstudiosTodosCampos(short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID)
        {
            string _EmpresaID = appSession.EmpresaID;
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(_EmpresaID)))
            {
                // An empty section is sent as "-1", while any other value, null included, passes
                // unchanged; UsuarioID is sent as 0 regardless of the session user.
                var dato = new
                {
                    PeriodoID = _PeriodoID,
                    CarreraID = _CarreraID,
                    SemestreID = _SemestreID,
                    MateriaID = _MateriaID,
                    TurnoID = _TurnoID,
                    SeccionID = Convert.ToString(_SeccionID == string.Empty ? "-1" : _SeccionID),
                    UsuarioID = 0,
                    EmpresaID = _EmpresaID
                };

                // ToList runs the query to completion before the using block disposes the
                // connection, so the returned list no longer depends on it.
                return db.Query<ENTGetPlanEstudiosDetalleXCamposTodos_Result>("spObtenerDetallePlanEstudiosTodosCampos", param: dato, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Moves a group's registration to the destination plan, then deletes grade and attendance
        /// records by ID. The three steps run in order on one connection with no transaction
        /// joining them, so if a delete throws, the earlier update is already stored and the
        /// exception reaches the caller.
        /// </summary>
        public void mpMigrarAlumnosDeUnGrupoAOtro(PlanBasicoAux _PlanBasicoTurnoSeccionAuxDestino, List<RegNotaAsistenciasIDAux> _NotasAsistencias)
        {
            string lp_notaID = string.Empty;
            string lp_AsistenciaID = string.Empty;
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The destination's MatriculaID is sent as PlanEstudiosID, and the record is
                // written as active under the session user and company.
                db.Execute("spPlanBasicoUPDATE",
                    new
                    {
                        PlanEstudiosID = _PlanBasicoTurnoSeccionAuxDestino.MatriculaID,
                        PeriodoID = _PlanBasicoTurnoSeccionAuxDestino.PeriodoID,
                        CarreraID = _PlanBasicoTurnoSeccionAuxDestino.CarreraID,
                        SemestreID = _PlanBasicoTurnoSeccionAuxDestino.SemestreID,
                        TurnoID = _PlanBasicoTurnoSeccionAuxDestino.TurnoID,
                        SeccionID = _PlanBasicoTurnoSeccionAuxDestino.SeccionID,
                        EstadoRegistroSN = true,
                        UsuarioRegistroID = appSession.UsuarioID,
                        EmpresaID = appSession.EmpresaID

                    },
                    commandType: CommandType.StoredProcedure);

                // A null list becomes an empty one, so both loops below run zero times and only
                // the update takes effect.
                if (_NotasAsistencias == null)
                {
                    _NotasAsistencias = new List<RegNotaAsistenciasIDAux>();
                }

                // Each record with a non-null Nota adds its ID followed by a comma; a record with
                // both Nota and Asistencia set goes into both lists. For IDs 5 and 9 the string
                // becomes "5,9," at this point.
                foreach (var item in _NotasAsistencias.Where(a => a.Nota != null))
                {
                    lp_notaID += item.ID.ToString() + ",";
                }
                if (lp_notaID != string.Empty)
                {
                    // Drops the trailing comma, turning "5,9," into "5,9"; the procedure receives
                    // the whole list as one string together with the acting user. Nothing is sent
                    // when no record had a grade.
                    lp_notaID = lp_notaID.Substring(0, lp_notaID.Length - 1);
                    db.Execute("spRegistroNotaBORRARxIDs",
                   new
                   {
                       ID = lp_notaID,
                       usuarioID = appSession.UsuarioID
                   },
                   commandType: CommandType.StoredProcedure);
                }

                // Same pattern for attendance: only records whose Asistencia is set are collected,
                // and the delete runs only if at least one ID was gathered.
                foreach (var item in _NotasAsistencias.Where(a => a.Asistencia != null))
                {
                    lp_AsistenciaID += item.ID.ToString() + ",";
                }
                if (lp_AsistenciaID != string.Empty)
                {
                    lp_AsistenciaID = lp_AsistenciaID.Substring(0, lp_AsistenciaID.Length - 1);
                    db.Execute("spRegistroAsistenciaBORRARxIDs",
                   new
                   {
                       ID = lp_AsistenciaID,
                       usuarioID = appSession.UsuarioID
                   },
                   commandType: CommandType.StoredProcedure);
                }
            }
        }
        /// <summary>
        /// Returns the open groups assigned to one teacher in the session company, as a new list.
        /// </summary>
        public List<ENTGetPlanEstudiosAbiertosXDocente_Result> mpObtenerGruposAbiertosDocente(int docenteID)
        {
            CNSistema oCNSistema = new CNSistema(appSession);
            var dato = new
            {
                DocenteID = docenteID,
                EmpresaID = appSession.EmpresaID,
            };

            List<ENTGetPlanEstudiosAbiertosXDocente_Result> gListaPlanEstudios = new List<ENTGetPlanEstudiosAbiertosXDocente_Result>();
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                gListaPlanEstudios = db.Query<ENTGetPlanEstudiosAbiertosXDocente_Result>("spGetPlanEstudiosAbiertosXDocente", param: dato, commandType: CommandType.StoredProcedure).ToList();
            }
            return gListaPlanEstudios;
        }
        /// <summary>
        /// Same shape as the open-groups lookup but through
        /// spGetPlanEstudiosSubsanacionAbiertaXDocente; the list is created before the query, so an
        /// empty result gives an empty list rather than null.
        /// </summary>
        public List<ENTGetPlanEstudiosSubsanacionAbiertaXDocente_Result> mpObtenerGruposAbiertosSubsanacionDocente(int docenteID)
        {
            List<ENTGetPlanEstudiosSubsanacionAbiertaXDocente_Result> gListaPlanEstudios = new List<ENTGetPlanEstudiosSubsanacionAbiertaXDocente_Result>();
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var dato = new
                {
                    DocenteID = docenteID,
                    EmpresaID = appSession.EmpresaID
                };
                gListaPlanEstudios.AddRange(db.Query<ENTGetPlanEstudiosSubsanacionAbiertaXDocente_Result>("spGetPlanEstudiosSubsanacionAbiertaXDocente", param: dato, commandType: CommandType.StoredProcedure).ToList());
            }
            return gListaPlanEstudios;
        }

        /// <summary>
        /// Sets the group closing date of one detail row. On any exception it returns false after
        /// adding the inner exception's message when there is one, else the exception's own;
        /// ErrorMsg is not cleared first, so earlier messages stay.
        /// </summary>
        public bool mpActualizarFechaCierreGrupoDetalle(int detalleID, DateTime fechaCierreGrupo)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("spPlanEstudiosDetalleUpdateFechaCierreGrupo", param: new { EmpresaID = appSession.EmpresaID, PlanEstudiosDetalleID = detalleID, FechaCierreGrupo = fechaCierreGrupo });
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add( e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes a whole plan by ID. ErrorMsg is cleared before the call, so after a false return
        /// it holds only this failure's message.
        /// </summary>
        public bool mpBorrarPlanEstudios(int planEstudio)
        {
            try
            {
                appSession.ErrorMsg.Clear();
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var dp = new DynamicParameters();
                    // Dapper passes the parameter under exactly this name, so it has to match the
                    // procedure's parameter name.
                    dp.Add("spPlanEstudiosPKID", planEstudio);
                    db.Execute("spPlanEstudiosDelete", param: dp, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes one subject from the plan identified by period, semester, career, shift and
        /// section. Any exception yields false without adding to ErrorMsg, so callers get no reason
        /// text from this method.
        /// </summary>
        public bool mpEliminarMateriaPlan(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID, short _MateriaID)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("spPlanEstudiosDeleteMateria", new { PeriodoID = _PeriodoID, SemestreID = _SemestreID, CarreraID = _CarreraID, TurnoID = _TurnoID, SeccionID = _SeccionID, MateriaID = _MateriaID }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a plan's subject list: the stored detail rows first, each copied field by field,
        /// then one bare entry for every pensum subject of the same semester, career and curricular
        /// plan that has no detail row yet. Example: detail rows for subjects 10 and 12 and pensum
        /// subjects 10, 11 and 12 give three entries, the last carrying only MateriaID 11 with
        /// every other property at its default.
        /// </summary>
        public List<ENTPlanEstudiosDetalle> mpObtenerDetallePlan(ENTPlanEstudios _PlanEstudio)
        {
            List<ENTGetPlanEstudiosDetalle_Result> lE_PlaEstDetalle;
            int i;
            List<ENTPlanEstudiosDetalle> lPlanEstudiosDetalle = new List<ENTPlanEstudiosDetalle>();
            lE_PlaEstDetalle = new List<ENTGetPlanEstudiosDetalle_Result>();
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Only the plan's ID drives the query; its semester, career and curricular plan
                // fields are used later for the pensum match.
                lE_PlaEstDetalle.AddRange(db.Query<ENTGetPlanEstudiosDetalle_Result>("spGetPlanEstudiosDetalle",
                    new
                    {
                        planEstudiosID = _PlanEstudio.PlanEstudiosID,
                        empresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList());
            }
            for (i = 0; i < lE_PlaEstDetalle.Count; i++)
            {
                ENTPlanEstudiosDetalle oE_PlanEstudiosDetalle = new ENTPlanEstudiosDetalle();
                oE_PlanEstudiosDetalle.PlanEstudiosDetalleID = lE_PlaEstDetalle[i].PlanEstudiosDetalleID;
                oE_PlanEstudiosDetalle.PlanEstudiosID = lE_PlaEstDetalle[i].PlanEstudiosID;
                oE_PlanEstudiosDetalle.MateriaID = lE_PlaEstDetalle[i].MateriaID;
                oE_PlanEstudiosDetalle.NombreMateria = lE_PlaEstDetalle[i].NombreMateria;
                oE_PlanEstudiosDetalle.DocenteID = lE_PlaEstDetalle[i].DocenteID;
                oE_PlanEstudiosDetalle.NombrePersona = lE_PlaEstDetalle[i].NombreCompletoPersona;
                oE_PlanEstudiosDetalle.DocenteIDAlt = lE_PlaEstDetalle[i].DocenteIDAlt;
                oE_PlanEstudiosDetalle.NombrePersonaAlt = lE_PlaEstDetalle[i].NombreCompletoPersonaAlt;
                oE_PlanEstudiosDetalle.AulaID = lE_PlaEstDetalle[i].AulaID;
                oE_PlanEstudiosDetalle.HorasSesion = lE_PlaEstDetalle[i].HorasSesion;
                oE_PlanEstudiosDetalle.MinutosSesion = lE_PlaEstDetalle[i].MinutosSesion;
                oE_PlanEstudiosDetalle.HorasSemana = lE_PlaEstDetalle[i].HorasSemana;
                oE_PlanEstudiosDetalle.HorasSemestre = lE_PlaEstDetalle[i].HorasSemestre;
                oE_PlanEstudiosDetalle.EstadoCursoID = lE_PlaEstDetalle[i].EstadoCursoID;
                oE_PlanEstudiosDetalle.MotivoCierreID = lE_PlaEstDetalle[i].MotivoCierreID;
                oE_PlanEstudiosDetalle.FechaCierreGrupo = lE_PlaEstDetalle[i].FechaCierreGrupo;
                oE_PlanEstudiosDetalle.CierreAutomatico = lE_PlaEstDetalle[i].CierreAutomatico;
                // The stored color is turned into text and converted from hex by
                // CNFunciones.ConvertirDeHexaARGB before assignment.
                oE_PlanEstudiosDetalle.ColorMateria = CNFunciones.ConvertirDeHexaARGB(Convert.ToString(lE_PlaEstDetalle[i].ColorMateria));
                lPlanEstudiosDetalle.Add(oE_PlanEstudiosDetalle);
            }

            //obtenemos todas las materias del pensun para este plan y agregamos las que no existen.
            var lE_PensunCarreraSemestre = CNPensun.gPensunCompleto;

            // Reads the shared pensum collection on CNPensun instead of querying, so it must
            // already be loaded: a null collection makes Where throw, and subjects missing from it
            // are simply not added.
            foreach (var item in lE_PensunCarreraSemestre.Where(s => s.SemestreID == _PlanEstudio.SemestreID &&
                                                                s.CarreraID == _PlanEstudio.CarreraID &&
                                                                s.PlanCurricularID == _PlanEstudio.PlanCurricularID))
            {
                bool lp_MatExisteSN = false;
                var lp_Semestre = Convert.ToByte(item.CarreraID);
                // Each pensum subject scans the fetched detail rows from the start, and break
                // stops at the first row with the same MateriaID.
                for (i = 0; i < lE_PlaEstDetalle.Count; i++)
                {
                    if (item.MateriaID == lE_PlaEstDetalle[i].MateriaID)
                    {
                        lp_MatExisteSN = true;
                        break;
                    }
                }
                // Placeholders get only MateriaID, so PlanEstudiosDetalleID and the other fields
                // stay at their type defaults, and they follow all stored rows in the list.
                if (!lp_MatExisteSN)
                {
                    ENTPlanEstudiosDetalle oE_PlanEstudiosDetalle = new ENTPlanEstudiosDetalle();
                    oE_PlanEstudiosDetalle.MateriaID = item.MateriaID;
                    lPlanEstudiosDetalle.Add(oE_PlanEstudiosDetalle);
                }
            }
            
            return lPlanEstudiosDetalle;
        }

        /// <summary>
        /// Overload taking only the plan ID: returns just the stored detail rows, with no pensum
        /// placeholders, showing "SIN DOCENTE" where the main teacher name is null or empty.
        /// </summary>
        public List<ENTPlanEstudiosDetalle> mpObtenerDetallePlan(int planEstudiosID)
        {
            // Opened explicitly; Dapper leaves an already open connection open, and the using
            // block closes it after the mapping below.
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                var dp = new DynamicParameters();
                dp.Add("planEstudiosID", planEstudiosID);
                dp.Add("empresaID", appSession.EmpresaID);
                var x = db.Query<ENTGetPlanEstudiosDetalle_Result>("spGetPlanEstudiosDetalle", param: dp, commandType: CommandType.StoredProcedure).ToList();

                List<ENTPlanEstudiosDetalle> plan = new List<ENTPlanEstudiosDetalle>();
                foreach (var item in x)
                {
                    // The fetched row itself is changed before mapping; only the main teacher name
                    // gets the fallback, the alternate name is copied as it is.
                    if (string.IsNullOrEmpty(item.NombreCompletoPersona))
                    {
                        item.NombreCompletoPersona = "SIN DOCENTE";
                    }
                    var materia = new ENTPlanEstudiosDetalle
                    {
                        PlanEstudiosDetalleID = item.PlanEstudiosDetalleID,
                        PlanEstudiosID = item.PlanEstudiosID,
                        MateriaID = item.MateriaID,
                        NombreMateria = item.NombreMateria,
                        DocenteID = item.DocenteID,
                        NombrePersona = item.NombreCompletoPersona,
                        DocenteIDAlt = item.DocenteIDAlt,
                        NombrePersonaAlt = item.NombreCompletoPersonaAlt,
                        AulaID = item.AulaID,
                        HorasSesion = item.HorasSesion,
                        MinutosSesion = item.MinutosSesion,
                        HorasSemana = item.HorasSemana,
                        HorasSemestre = item.HorasSemestre,
                        EstadoCursoID = item.EstadoCursoID,
                        MotivoCierreID = item.MotivoCierreID,
                        FechaCierreGrupo = item.FechaCierreGrupo,
                        CierreAutomatico = item.CierreAutomatico,
                        ColorMateria = CNFunciones.ConvertirDeHexaARGB(Convert.ToString(item.ColorMateria))
                    };
                    plan.Add(materia);
                }

                return plan;
            }
        }

        /// <summary>
        /// obtiene los planes con los datos de carrera y similares
        /// solamente para los acadmicos
        /// </summary>
        /// <param name="periodoID"></param>
        /// <param name="carreraID"></param>
        /// <param name="tipoEspecialidadID"></param>
        /// <returns> Lista de Planes de Esudio</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerPlanesSegunPeriodo(
            short periodoID,
            short carreraID,
            string tipoEspecialidadID
            )
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Loads every plan of the period through spSPLOADING with an empty
                // EnlazarConDetalleSN, then narrows the rows by the session user's career
                // permissions read through CNCarrera on each call.
                var ListaPlanesOriginal = db.Query<ENTGetPlanEstudiosPorPeriodo_Result>("spSPLOADING", param: new {
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    TipoEspecialidadID = tipoEspecialidadID,
                    EnlazarConDetalleSN = string.Empty,
                    EmpresaID = appSession.EmpresaID,
                },
                commandType: CommandType.StoredProcedure).ToList();

                CNCarrera oCNCarrera = new CNCarrera(appSession);
                var carrerasDelUsuario = oCNCarrera.mpObtenerPermisosCarrera(appSession.UsuarioID);

                // A user with no permission rows gets every plan. Otherwise the result is the rows
                // of permitted careers followed by every row with PlanCurricularID 1 whatever its
                // career. Example: permissions {3} and rows for careers 3 and 5, the career-5 row
                // having PlanCurricularID 1, give both rows; if the career-3 row also had
                // PlanCurricularID 1 it would be listed twice.
                if (carrerasDelUsuario.Count > 0)
                {
                    var carreras = ListaPlanesOriginal
                        .Where(c => carrerasDelUsuario.Select(pc => pc.CarreraID).Contains(c.CarreraID))
                        .ToList();
                    var other = ListaPlanesOriginal.Where(s => s.PlanCurricularID == 1)?.ToList();
                    if (other.Count > 0)
                    {
                        carreras.AddRange(other);
                    }
                    return carreras;
                }

                return ListaPlanesOriginal;
            }
        }

        /// <summary>
        /// Fetches the rows of one plan by ID and applies the same permission rule as
        /// mpObtenerPlanesSegunPeriodo: all rows when the user has no permissions, otherwise
        /// permitted careers plus rows with PlanCurricularID 1.
        /// </summary>
        public List<ENTGetPlanEstudiosDetalleXID_Result> mpObtenerPlanEstuidosXID(int planEstudiosID)
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = db.Query<ENTGetPlanEstudiosDetalleXID_Result>("sp_ObtenerPlanEstudiosXID", param: new {
                    planEstudiosID = planEstudiosID,
                    empresaID = appSession.EmpresaID
                },
                commandType: CommandType.StoredProcedure).ToList();

                CNCarrera oCNCarrera = new CNCarrera(appSession);
                var carrerasDelUsuario = oCNCarrera.mpObtenerPermisosCarrera(appSession.UsuarioID);

                if (carrerasDelUsuario.Count > 0)
                {
                    var carreras = query
                        .Where(c => carrerasDelUsuario.Select(pc => pc.CarreraID).Contains(c.CarreraID))
                        .ToList();
                    var other = query.Where(s => s.PlanCurricularID == 1)?.ToList();
                    if (other.Count > 0)
                    {
                        carreras.AddRange(other);
                    }
                    return carreras;
                }

                return query;
            }
        }

        /// <summary>
        /// Returns one row per plan for a single branch, with FinalizadoSN set from the closing
        /// date. It reuses mpObtenerPlanesSegunPeriodo, so the permission filter is applied first.
        /// </summary>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerPlanesSegunPeriodoDistinct(
            short _PeriodoID,
            short _CarreraID,
            string _TipoEspecialidadID,
            short sucursalID
            )
        {
            var planes = mpObtenerPlanesSegunPeriodo(_PeriodoID, _CarreraID, _TipoEspecialidadID);

            
                // Rows of other branches are dropped, then rows are grouped by PlanEstudiosID and
                // the first of each group kept, which also collapses a plan added twice by the
                // permission step. Output follows the order in which each plan first appears.
                planes = (from pe in planes
                          where pe.SucursalID == sucursalID
                          group pe by pe.PlanEstudiosID into g
                          select g.Select(k => k).FirstOrDefault()).ToList();
            

            

            foreach (var item in planes)
            {
                // A plan counts as finished only when its closing date is strictly before today:
                // closing yesterday gives true, closing today gives false. The flag is written
                // onto the returned row objects themselves.
                if (item.FechaCierreGrupo < DateTime.Today)
                {
                    item.FinalizadoSN = true;
                }
                else
                {
                    item.FinalizadoSN = false;
                }
            }

            return planes;
        }
        /// <summary>
        /// Returns a teacher's plans, each carrying a one-line date summary for display.
        /// </summary>
        public List<ENTGetPlanEstudiosPorDocente_Result> mpObtenerPlanesSegunDocente(int docenteID)
        {
            List<ENTGetPlanEstudiosPorDocente_Result> lPlanEstudios = new List<ENTGetPlanEstudiosPorDocente_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lPlanEstudios.AddRange(db.Query<ENTGetPlanEstudiosPorDocente_Result>("spGetPlanEstudiosPorDocente",
                    new
                    {
                        DocenteID = docenteID,
                        EmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList());
            }

            foreach (var item in lPlanEstudios)
            {
                // FechaInicio and FechaFin are read with .Value, so both need values or an
                // InvalidOperationException ends the whole method; a missing closing date shows as
                // "SIN FECHA". Dates use the current culture's short format, as in "INICIO: d1  |
                // FIN: d2  |  CIERRE: SIN FECHA".
                item.InformacionFechas = "INICIO: " + item.FechaInicio.Value.ToShortDateString() + "  |  FIN: " + item.FechaFin.Value.ToShortDateString() + "  |  CIERRE: " +
                    (item.FechaCierreGrupo != null ? item.FechaCierreGrupo.Value.ToShortDateString() : "SIN FECHA");
            }

            return lPlanEstudios;
        }

        /// <summary>
        /// Same procedure as mpObtenerPlanesSegunPeriodo but passes the caller's
        /// EnlazarConDetalleSN and applies no permission filter; plans whose DocenteID is 0 get
        /// "SIN DOCENTE" as the teacher name.
        /// </summary>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerPlanesSegunPeriodoShowMateria(
            short _PeriodoID,
            short _CarreraID,
            string _TipoEspecialidadID,
            string _EnlazarConDetalleSN)
        {
            List<ENTGetPlanEstudiosPorPeriodo_Result> lE_Planes = new List<ENTGetPlanEstudiosPorPeriodo_Result>();
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                var dato = new
                {
                    PeriodoID = _PeriodoID,
                    CarreraID = _CarreraID,
                    TipoEspecialidadID = _TipoEspecialidadID,
                    EnlazarConDetalleSN = _EnlazarConDetalleSN,
                    EmpresaID = appSession.EmpresaID
                };
                lE_Planes.AddRange(db.Query<ENTGetPlanEstudiosPorPeriodo_Result>("spSPLOADING", param: dato, commandType: CommandType.StoredProcedure).ToList());

                foreach (var plan in lE_Planes)
                {
                    if(plan.DocenteID == 0)
                    {
                        plan.NombresCompletosDocente = "SIN DOCENTE";
                    }
                }

                return lE_Planes;
            }
        }

        /// <summary>
        ///     Obtiene la lista de Carreras que se encuentra dentro de un Plan de Estudios
        /// </summary>
        /// <param name="_ListaPlanes">Planes de Estudios se obtiene con gPlaEstMostrarFull</param>
        /// <returns> Lista de Planes de estudios que tiene nombres de carreras</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerCarrerasPlanEstudios(List<ENTGetPlanEstudiosPorPeriodo_Result> _ListaPlanes)
        {
            // Keeps the first plan row for each CarreraID and orders by career; the other fields
            // of each result come from whichever row of that career appeared first.
            var carrera = from x in _ListaPlanes
                          group x by x.CarreraID into g
                          select g.Select(k => k).FirstOrDefault();
            var _LisPlanEstudios = carrera.OrderBy(c => c.CarreraID).ToList();
            return _LisPlanEstudios;
        }

        /// <summary>
        ///     Obtiene los semestres segun la carrera del plan de estudios
        /// </summary>
        /// <param name="_ListaPlanes">Plnaes de Estudios se obtiene con gPlaEstMostrarFull</param>
        /// <param name="_CarreraID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Carreras</param>
        /// <returns> Lista de Planes de estudios que tiene nombres de semestre</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerSemestresSegunCarrera(List<ENTGetPlanEstudiosPorPeriodo_Result> _ListaPlanes, short _CarreraID)
        {
            // Narrows to one career and keeps the first row per SemestreID, ordered by semester; a
            // career with no rows gives an empty list.
            var semestres = _ListaPlanes.Where(c => c.CarreraID == _CarreraID);
            var semestre = from x in semestres
                           group x by x.SemestreID into g
                           select g.Select(k => k).FirstOrDefault();
            var _LisPlanEstudios = semestre.OrderBy(c => c.SemestreID).ToList();
            return _LisPlanEstudios;
        }

        /// <summary>
        ///     Obtiene los Turnos segun la carrera y el semestre del plan de estudios
        /// </summary>
        /// <param name="_ListaPlanes">Planes de Estudios se obtiene con gPlaEstMostrarFull</param>
        /// <param name="_CarreraID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Carreras</param>
        /// <param name="_SemestreID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Semestres</param>
        /// <returns> Lista de Planes de estudios que tiene nombres de turnos</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerTurnosSegunCarreraSemestre(List<ENTGetPlanEstudiosPorPeriodo_Result> _ListaPlanes, short _CarreraID, byte _SemestreID)
        {
            // Narrows to a career and semester and keeps the first row per TurnoID, ordered by
            // shift.
            var semestres = _ListaPlanes.Where(c => c.CarreraID == _CarreraID && c.SemestreID == _SemestreID);
            var turno = from x in semestres
                        group x by x.TurnoID into g
                        select g.Select(k => k).FirstOrDefault();
            var _LisPlanEstudios = turno.OrderBy(c => c.TurnoID).ToList();
            return _LisPlanEstudios;
        }

        /// <summary>
        ///     Obtiene los Turnos segun la carrera y el semestre del plan de estudios
        /// </summary>
        /// <param name="_ListaPlanes">Planes de Estudios se obtiene con gPlaEstMostrarFull</param>
        /// <param name="_CarreraID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Carreras</param>
        /// <param name="_SemestreID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Semestres</param>
        /// <returns> Lista de Planes de estudios que tiene nombres de turnos</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerTurnosSegunCarreraSemestreMatricula(List<ENTGetPlanEstudiosPorPeriodo_Result> _ListaPlanes, short _CarreraID, byte _SemestreID)
        {
            // Unlike mpObtenerTurnosSegunCarreraSemestre, this keeps one row per shift and section
            // pair, so a shift with sections A and B yields two rows. Ordering is by TurnoID only,
            // and the stable sort keeps the sections of one shift in first-appearance order.
            var semestres = _ListaPlanes.Where(c => c.CarreraID == _CarreraID && c.SemestreID == _SemestreID);
            var turno = from x in semestres
                        group x by new { x.TurnoID, x.SeccionID } into g
                        select g.Select(k => k).FirstOrDefault();
            var _LisPlanEstudios = turno.OrderBy(c => c.TurnoID).ToList();
            return _LisPlanEstudios;
        }
        /// <summary>
        ///     Obtiene los Turnos segun la carrera y el semestre del plan de estudios
        /// </summary>
        /// <param name="_ListaPlanes">Planes de Estudios se obtiene con gPlaEstMostrarFull</param>
        /// <param name="_CarreraID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Carreras</param>
        /// <param name="_SemestreID">Caarrera que se obtiene de lo que seleccionaron en la Grilla Semestres</param>
        /// <returns> Lista de Planes de estudios que tiene nombres de turnos</returns>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpObtenerSeccionesSegunCarreraSemestreTurno(List<ENTGetPlanEstudiosPorPeriodo_Result> _ListaPlanes, short _CarreraID, byte _SemestreID, byte _TurnoID)
        {
            // Narrows to career, semester and shift and keeps the first row per SeccionID, ordered
            // by the section text.
            var semestres = _ListaPlanes.Where(c => c.CarreraID == _CarreraID && c.SemestreID == _SemestreID && c.TurnoID == _TurnoID);
            var seccion = from x in semestres
                          group x by x.SeccionID into g
                          select g.Select(k => k).FirstOrDefault();
            var _LisPlanEstudios = seccion.OrderBy(c => c.SeccionID).ToList();
            return _LisPlanEstudios;
        }
        /// <summary>
        /// Returns pensum subjects for one pensum, career, semester and curricular plan in the
        /// session company.
        /// </summary>
        public List<ENTGetPensunPorCarreraYSemestre_Result> mpObtenerPensun(short _PensumID, short _CarreraID, byte _SemestreID, short _PlanCurricularID)
        {
            List<ENTGetPensunPorCarreraYSemestre_Result> lPensun = new List<ENTGetPensunPorCarreraYSemestre_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lPensun = db.Query<ENTGetPensunPorCarreraYSemestre_Result>("spGetPensunPorCarreraYSemestre", param: new
                {
                    PensumID = _PensumID,
                    CarreraID = _CarreraID,
                    SemestreID = _SemestreID,
                    PlanCurricularID = _PlanCurricularID,
                    EmpresaID = appSession.EmpresaID
                },
                commandType: CommandType.StoredProcedure).ToList();
            }
            return lPensun;
        }

        /// <summary>
        /// Sets the same subsanación start and end dates on many detail rows at once;
        /// listaDetallesID goes to the procedure unchanged as one string, and the dates are not
        /// compared here.
        /// </summary>
        public bool mpActualizarFechasSubsanacion(string listaDetallesID, DateTime fechaIni, DateTime fechaFin)
        {
            try
            {
                using(SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("spActualizarFechaIniFinSubsanacionMasivo", param: new {PlanEstudiosDetalles = listaDetallesID, FechaInicioSubsanacion = fechaIni, FechaFinSubsanacion = fechaFin}, commandType: CommandType.StoredProcedure);
                }
                
                return true;
            }
            catch(Exception e)
            {
                appSession.ErrorMsg.Add( e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Updates a plan's alias and its minimum and maximum student counts under the session user
        /// and company; returns false with a message in ErrorMsg on failure.
        /// </summary>
        public bool mpActualizarDatosSeccion(ENTGetPlanEstudiosPorPeriodo_Result datos)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    var dato = new DynamicParameters();
                    dato.Add("PlanEstudiosID", datos.PlanEstudiosID);
                    dato.Add("Alias", datos.AliasSeccion);
                    dato.Add("CantidadMaxima", datos.CantidadMaximaAlumnos);
                    dato.Add("CantidadMinima", datos.CantidadMinimaAlumnos);
                    dato.Add("UsuarioID", appSession.UsuarioID);
                    dato.Add("EmpresaID", appSession.EmpresaID);
                    db.Execute("spPlanEstudiosDatosSeccionUPDATE", param: dato);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Changes only the section alias of a plan, recording the session user; failures add a
        /// message and return false.
        /// </summary>
        public bool mpActualizarAliasSeccion(int planEstudiosID, string alias)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    var dato = new DynamicParameters();
                    dato.Add("PlanEstudiosID", planEstudiosID);
                    dato.Add("Alias", alias);
                    dato.Add("UsuarioID", appSession.UsuarioID);
                    dato.Add("EmpresaID", appSession.EmpresaID);
                    db.Execute("spPlanEstudiosUpdateAlias", param: dato, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        public bool mpActualizarDocenteIDPlanEstudiosDetalle(int planEstudiosDetalleID, int docenteID)
        {
            try
            {
                // A teacher ID of 0 is rejected before any database work, with a message in
                // ErrorMsg, so 0 cannot be used here to clear the teacher.
                if (docenteID == 0)
                {
                    appSession.ErrorMsg.Add("No ha seleccionado un docente.");
                    return false;
                }
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    db.Execute("spPlanEstudiosDetalleUPDATEDocenteID", param: new { PlanEstudiosDetalleID = planEstudiosDetalleID, DocenteID = docenteID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// Sets the alternate teacher of a detail row; unlike the main teacher update, a 0 ID is
        /// not checked and goes to the database as given.
        /// </summary>
        public bool mpActualizarDocenteIDAlternnoPlanEstudiosDetalle(int _PlanEstudiosDetalleID, int _DocenteIDAlt)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("spPlanEstudiosDetalleUpdateDocenteIDAlt", param: new { EmpresaID = appSession.EmpresaID, PlanEstudiosDetalleID = _PlanEstudiosDetalleID, DocenteIDAlt = _DocenteIDAlt });
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }
        
        /// <summary>
        /// Replaces the subject of an existing detail row; failures add a message and return false.
        /// </summary>
        public bool mpActualizarMateriaPlanEstudiosDetalle(int _PlanEstudiosDetalleID, Int16 _MateriaID)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("spPlanEstudiosDetalleUpdateMateriaID", param: new { EmpresaID = appSession.EmpresaID, PlanEstudiosDetalleID = _PlanEstudiosDetalleID, MateriaID = _MateriaID });
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates a plan before insert and returns true only when ErrorMsg ends up empty. The
        /// list is cleared first, and checks continue after a failure so every problem is reported
        /// together. Only a new plan, with PlanEstudiosID 0, is checked; a plan with any other ID
        /// passes with no checks.
        /// </summary>
        public bool mlValidarDatos(ENTPlanEstudios _PlanEstudio)
        {
            appSession.ErrorMsg.Clear();
            if (_PlanEstudio == null)
            {
                appSession.ErrorMsg.Add("El Plan de Estudio es un valor requerido.");
            }
            else if (_PlanEstudio != null)
            {
                var getPlan = _PlanEstudio;
                if(getPlan.PlanEstudiosID == 0)
                {
                    // A semester of 0 is an error, while a null semester is not flagged. The two
                    // date checks are separate: equal dates give only the first message, an end
                    // before the start gives only the second.
                    int? lp_Semestre = getPlan.SemestreID == null ? (int?)null : Convert.ToInt32(getPlan.SemestreID);
                    if (lp_Semestre == 0 && lp_Semestre != null)
                        appSession.ErrorMsg.Add("Seleccione el Semestre, este es un dato requerido.");
                        
                    if (getPlan.FechaInicio == getPlan.FechaFin)
                        appSession.ErrorMsg.Add("La Fecha de Inicio no puede ser la misma que la Fecha Fin");

                    if (getPlan.FechaFin < getPlan.FechaInicio)
                        appSession.ErrorMsg.Add("Este rango de fecha de inicio y fin no es válido.");

                    // Failures while loading the period are swallowed, so validation carries on
                    // without the period-state check. A period whose EstadoID is "C" makes the
                    // plan invalid.
                    try
                    {
                        CNPeriodo oCNPeriodo = new CNPeriodo(appSession);
                        ENTPeriodo oE_Periodo = oCNPeriodo.mpObtenerPeriodoPorID(Convert.ToInt16(getPlan.PeriodoID));
                        if (oE_Periodo != null)
                        {
                            var lp_FechaFinPeriodo = Convert.ToDateTime(oE_Periodo.FechaFin);

                            //verificamos que el periodo este activo
                            if (Convert.ToString(oE_Periodo.EstadoID) == "C")
                            {
                                appSession.ErrorMsg.Add("El periodo del plan de Estudios necesariamente se encuantra en estado activo.");
                            }
                        }
                    }
                    catch { }

                    // SeccionID is trimmed, so a blank section counts as empty; it must not be
                    // null, since a null value throws here outside any catch and the exception
                    // goes to the caller.
                    if (_PlanEstudio.SeccionID.Trim() == string.Empty)
                        appSession.ErrorMsg.Add("Registre la sección.");

                    // Only a maximum of 0 is rejected here.
                    if (getPlan.CantidadMaximaAlumnos == 0)
                        appSession.ErrorMsg.Add("Ingrese la cantidad máxima de alumnos.");

                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Open();
                        // Looks for an existing plan with the same period, career, semester, shift
                        // and trimmed section; any returned row counts as a duplicate.
                        var dato = new
                        {
                            PeriodoID = getPlan.PeriodoID,
                            CarreraID = getPlan.CarreraID,
                            SemestreID = getPlan.SemestreID,
                            TurnoID = getPlan.TurnoID,
                            SeccionID = _PlanEstudio.SeccionID.Trim(),
                            EmpresaID = appSession.EmpresaID
                        };
                        var x = db.Query<ENTPlanEstudios>("spExistePlanEstudios", param: dato, commandType: CommandType.StoredProcedure).ToList();
                        if (x.Count > 0)
                        {
                            appSession.ErrorMsg.Add("Ya existe un plan de estudios con este Semestre, Turno y Sección.");
                        }
                    }
                }
            }
            else
            {
                appSession.ErrorMsg.Add("Los datos del Plan de Estudios estan incorrectos, consulte con LANRALIN.");
            }
            // The result depends only on the list's count, so any message added earlier in this
            // call fails validation.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private bool mpValidarDatosAdicionales(ENTPlanEstudios c)
        {
            appSession.ErrorMsg.Clear();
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
        /// Creates an additional plan with one subject and one teacher in a transaction: header,
        /// then an existing or new subject, then the detail row linking them, with PensunID sent as
        /// 0. Returns true after commit; a failure rolls back, adds one message to ErrorMsg and
        /// returns false.
        /// </summary>
        public bool mpGrabarDatosPlanAdicional(ENTPlanEstudios _PlanEstudio, ENTMateria _Materia, int _DocenteID)
        {
            CNMateria oCNMateria = new CNMateria(appSession);

            if (mpValidarDatosAdicionales(_PlanEstudio))
            {
                try
                {
                    var lp_EmpresaID = appSession.EmpresaID;
                    int lp_UsuarioID = appSession.UsuarioID;

                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Open();
                        // The transaction is passed to every call below, since a command on this
                        // connection without it fails while the transaction is open.
                        SqlTransaction tran = db.BeginTransaction();
                        try
                        {
                            // The insert procedure must return the new plan ID as its result;
                            // SingleOrDefault gives 0 when no row comes back and throws when more
                            // than one does.
                            short planEstudioID = db.Query<short>("spPlanEstudiosINSERT", param: new
                            {
                                TipoPlanEstdID = _PlanEstudio.TipoPlanEstdID,
                                PensunID = 0,
                                PeriodoID = _PlanEstudio.PeriodoID,
                                CarreraID = _PlanEstudio.CarreraID,
                                SemestreID = _PlanEstudio.SemestreID,
                                SeccionID = _PlanEstudio.SeccionID,
                                TurnoID = _PlanEstudio.TurnoID,
                                FechaInicio = _PlanEstudio.FechaInicio,
                                FechaFin = _PlanEstudio.FechaFin,
                                FechaCierreGrupo = _PlanEstudio.FechaCierreGrupo,
                                CantHoras = _PlanEstudio.CantHoras,
                                CantModulos = _PlanEstudio.CantModulos,
                                CantTiempo = _PlanEstudio.CantTiempo,
                                TipoTiempo = _PlanEstudio.TipoTiempo,
                                CantidadMaximaAlumnos = _PlanEstudio.CantidadMaximaAlumnos,
                                CantidadMinimaAlumnos = _PlanEstudio.CantidadMinimaAlumnos,
                                AliasSeccion = _PlanEstudio.AliasSeccion,
                                EmpresaID = lp_EmpresaID,
                                SucursalID = _PlanEstudio.SucursalID,
                                UsuarioRegistroID = appSession.UsuarioID
                            }, transaction: tran, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            short materiaId = 0;

                            // A positive MateriaID reuses that subject; otherwise a new one is
                            // inserted in the same transaction, name upper-cased and SeguimientoSN
                            // true, so a rollback removes it too. NombreMateria must not be null
                            // in that case.
                            if (_Materia.MateriaID > 0)
                            {
                                materiaId = _Materia.MateriaID;
                            }
                            else
                            {
                                materiaId = db.Query<short>("spMateriaINSERT", param: new
                                {
                                    CodigoMateria = _Materia.CodigoMateria,
                                    NombreMateria = _Materia.NombreMateria.ToUpper(),
                                    Creditos = _Materia.Creditos,
                                    NombreAbreviado = _Materia.NombreAbreviado,
                                    NombreCapacidadTerminal = _Materia.NombreCapacidadTerminal,
                                    ResumenObjetivo = _Materia.ResumenObjetivo,
                                    ObjetivoCapacidad = _Materia.ObjetivoCapacidad,
                                    TipoMateriaID = _Materia.TipoMateriaID,
                                    CarreraID = _Materia.CarreraID,
                                    usuarioID = appSession.UsuarioID,
                                    ColorMateria = _Materia.ColorMateria,
                                    HorasTeoricas = _Materia.HorasTeoricas,
                                    HorasPracticas = _Materia.HorasPracticas,
                                    SeguimientoSN = true,
                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = lp_EmpresaID
                                }, transaction: tran, commandType: CommandType.StoredProcedure).SingleOrDefault();
                            }

                            // Links the new plan, the chosen subject and the given teacher; the
                            // branch here comes from the session, not from the plan.
                            db.Execute("spPlanEstudiosDetalleINSERT", param: new
                            {
                                PlanEstudioID = planEstudioID,
                                MateriaID = materiaId,
                                DocenteID = _DocenteID,
                                UsuarioRegistroID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, tran, commandType: CommandType.StoredProcedure);

                            // Commit runs only after all three writes have succeeded.
                            tran.Commit();
                        }
                        catch (Exception e)
                        {
                            // Rolls back here, where the transaction is in scope, then rethrows so
                            // the outer catch records the message and returns false.
                            tran.Rollback();
                            throw e;
                        }
                    }
                    return true;
                }
                catch (Exception Err)
                {
                    appSession.ErrorMsg.Add(Err.InnerException == null ? Err.Message : Err.InnerException.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Creates a regular plan: runs mlValidarDatos, loads the pensum subjects for the plan's
        /// pensum and semester, then inserts the header and one detail row per subject in a
        /// transaction. Validation failures leave their messages in ErrorMsg and return false
        /// before any write.
        /// </summary>
        public bool mpGrabarDatosPlanRegular(ENTPlanEstudios _PlanEstudio)
        {
            if (mlValidarDatos(_PlanEstudio))
            {
                CNPensunDetalle oCNPensunDetalle = new CNPensunDetalle(appSession);
                // The pensum detail is read through CNPensunDetalle before this method's
                // connection and transaction exist, so that read is not part of the transaction.
                List<ENTPensunDetalle> lE_PensunDetalle = oCNPensunDetalle.mpObtenerPensunDetalle(Convert.ToInt16(_PlanEstudio.PensunID), Convert.ToByte(_PlanEstudio.SemestreID), 0);
                

                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    SqlTransaction tran = db.BeginTransaction();
                    try
                    {
                        var entPlan = _PlanEstudio;
                        // Here the new plan ID is read as int; SingleOrDefault yields 0 if the
                        // procedure returns no row.
                        var planId = db.Query<int>("spPlanEstudiosINSERT", param: new
                        {
                            TipoPlanEstdID = entPlan.TipoPlanEstdID,
                            PensunID = entPlan.PensunID,
                            PeriodoID = entPlan.PeriodoID,
                            CarreraID = entPlan.CarreraID,
                            SemestreID = entPlan.SemestreID,
                            SeccionID = entPlan.SeccionID,
                            TurnoID = entPlan.TurnoID,
                            FechaInicio = entPlan.FechaInicio,
                            FechaFin = entPlan.FechaFin,
                            FechaCierreGrupo = entPlan.FechaCierreGrupo,
                            CantHoras = entPlan.CantHoras,
                            CantModulos = entPlan.CantModulos,
                            CantTiempo = entPlan.CantTiempo,
                            TipoTiempo = entPlan.TipoTiempo,
                            CantidadMaximaAlumnos = entPlan.CantidadMaximaAlumnos,
                            CantidadMinimaAlumnos = entPlan.CantidadMinimaAlumnos,
                            AliasSeccion = entPlan.AliasSeccion,
                            EmpresaID = appSession.EmpresaID,
                            SucursalID = entPlan.SucursalID,
                            UsuarioRegistroID = appSession.UsuarioID,
                        }, tran, commandType: CommandType.StoredProcedure).SingleOrDefault();

                        // Passing a sequence makes Dapper run the procedure once per element with
                        // that element's values, all inside the transaction; a pensum with no
                        // subjects inserts only the header. Teachers are left null, and the branch
                        // comes from the plan rather than the session.
                        db.Execute("spPlanEstudiosDetalleINSERT", lE_PensunDetalle.Select(k => new
                        {
                            PlanEstudioID = planId,
                            MateriaID = k.MateriaID,
                            DocenteID = (int?)null,
                            UsuarioRegistroID = appSession.UsuarioID,
                            SucursalID = entPlan.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }), tran, commandType: CommandType.StoredProcedure);

                        tran.Commit();
                    }
                    catch (Exception e)
                    {
                        // A failure in the header or any detail insert rolls back both, so no
                        // header is left without its subjects, and the message goes to ErrorMsg.
                        tran.Rollback();
                        appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one subject and teacher to an existing plan on its own, outside any transaction,
        /// using the session branch and user.
        /// </summary>
        public bool mpPlanEstudiosDetalleInsert(int _PlanEstudiosIDCabecera, Int16 _MateriaID, Int32 _DocenteID, byte _CreditosMateria)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    db.Execute("spPlanEstudiosDetalleINSERT",
                        new
                        {
                            PlanEstudioID = _PlanEstudiosIDCabecera,
                            MateriaID = _MateriaID,
                            DocenteID = _DocenteID,
                            UsuarioRegistroID = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        },
                        commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the rows of spGetPlanEstudiosDatosAdicionales for a period and career, limited
        /// to the session branch.
        /// </summary>
        public List<ENTGetPlanEstudiosDatosAdicionales_Result> mpObtenerPlanEstudiosDatosAdicionales(short _PeriodoID, short _CarreraID)
        {
            List<ENTGetPlanEstudiosDatosAdicionales_Result> lE_PlanEstudios = new List<ENTGetPlanEstudiosDatosAdicionales_Result>();
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var dato = new
                {
                    PeriodoID = _PeriodoID,
                    CarreraID = _CarreraID,
                    SucursalID = appSession.SucursalID,
                    EmpresaID = appSession.EmpresaID
                };
                lE_PlanEstudios = db.Query<ENTGetPlanEstudiosDatosAdicionales_Result>("spGetPlanEstudiosDatosAdicionales", param: dato, commandType: CommandType.StoredProcedure).ToList();
            }
            return lE_PlanEstudios;
        }

        /// <summary>
        /// Changes start, end and closing dates after two checks that reject with a message before
        /// any write: end before start, and closing before end. Equal dates pass both; a closing
        /// date one day before the end date fails the second check.
        /// </summary>
        public bool mpActualizarFechasPlanEstudios(ENTPlanEstudios planEstudios)
        {
            appSession.ErrorMsg.Clear();
            if (planEstudios.FechaFin < planEstudios.FechaInicio)
            {
                appSession.ErrorMsg.Add("Las fechas ingresadas no son correctas.");
                return false;
            }
            if(planEstudios.FechaCierreGrupo < planEstudios.FechaFin)
            {
                appSession.ErrorMsg.Add("La fecha de cierre no puede ser menor a la fecha fin del plan de estudios.");
                return false;
            }
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The plan ID is sent under the name PlanEstudioID and the closing date as
                    // FechaCierre, which are the names the procedure receives.
                    db.Execute("spPlanEstudiosUpdateFecha",
                        new
                        {
                            PlanEstudioID = planEstudios.PlanEstudiosID,
                            FechaInicio = planEstudios.FechaInicio,
                            FechaFin = planEstudios.FechaFin,
                            FechaCierre = planEstudios.FechaCierreGrupo
                        },
                        commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }
    }
}
