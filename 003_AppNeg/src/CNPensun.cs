/*
 * Business logic for curriculum plans (pensum) and their per-semester detail rows. Each database
 * call opens its own SqlConnection for the session's company through CNConexiones and runs Dapper
 * commands, most as stored procedures and some as text commands. The session given to the
 * constructor is the shared state: EmpresaID picks the connection and is sent as a parameter,
 * UsuarioID and SucursalID stamp saves and filter career permissions, and ErrorMsg collects the
 * messages callers read after a false or -1 result. Several read methods reshape rows in memory:
 * they drop duplicates by plan or semester, expand a plan into one row per semester with a cycle
 * title, or fill descriptions from HardData lookup lists. Most writes catch exceptions and return
 * false or -1, while mpEliminarCiclo rolls back its transaction and rethrows.
 */
using PeldeZa;
using Dapper;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNPensun
    {
        #region definiciones

        /// <summary>
        /// Backing field for appSession; its EmpresaID chooses the connection string for every
        /// database call in this class.
        /// </summary>
        AppSession _appSession;
        /// <summary>
        /// Instance whose CadenaSQL supplies the text commands used for cycle deletion, pensum
        /// validation and subcycle updates; the other commands come from static members reached
        /// through the SqlBuilder type name.
        /// </summary>
        SqlBuilder sqlBuilder = new SqlBuilder();

        /// <summary>
        /// Clears ErrorMsg on the session it receives, so messages left by earlier work on that
        /// same session object are gone once this class is created.
        /// </summary>
        public CNPensun(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
            appSession.ErrorMsg.Clear();
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion
        #region Profesores a Materias
        /// <summary>
        /// These lists are static, so one copy is shared by every instance of this class and every
        /// session in the process.
        /// </summary>
        public static List<PeldeZa.ENTPensun> gPensun = new List<PeldeZa.ENTPensun>();
        public static List<PeldeZa.ENTPensunDetalle> gPensunDetalle = new List<PeldeZa.ENTPensunDetalle>();
        public static List<PeldeZa.ENTGetPensunAll_Result> gPensunCompleto = new List<PeldeZa.ENTGetPensunAll_Result>();

        /// <summary>
        /// Runs the PensunDetalleUpdateMencion stored procedure for one detail row and company; on
        /// failure it stores the inner exception's message if there is one, otherwise the outer
        /// message, and returns false.
        /// </summary>
        public bool mpActualizarMencion(int _PensunDetalleID, string _Mencion)
        {
            try
            {
                appSession.ErrorMsg.Clear();
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute(SqlBuilder.PensunDetalleUpdateMencion, new { PensunDetalleID = _PensunDetalleID, Mencion = _Mencion, appSession.EmpresaID },
                        null, null, System.Data.CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception Ex)
            { appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message); return false; }
        }
        /// <summary>
        /// Returns the order number that the next subject in a semester should take: the single
        /// integer from the PensunDetalleGetOrden text query, plus one.
        /// </summary>
        public int mpObtenerOrdenMateriasEnPensun(int pensunID, byte semestreID)
        {
            int verorden = 0;
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    var p = new { appSession.EmpresaID, pensunID, semestreID };
                    // SingleOrDefault gives 0 when the query returns no row, so an empty semester
                    // yields 1; a query result of 4 yields 5. More than one row makes
                    // SingleOrDefault throw.
                    verorden = db.Query<int>(SqlBuilder.PensunDetalleGetOrden, p).SingleOrDefault();
                    verorden++;
                }
            }
            catch (Exception)
            {
            }
            // Any exception is swallowed without writing to ErrorMsg and leaves verorden at 0, so
            // 0 means the lookup failed, while a successful empty lookup gives 1.
            return verorden;
        }


        /// <summary>
        /// Expands the given pensum rows into one row per semester of each plan, titled from a
        /// stored cycle title when one exists and otherwise from the duration-type text plus the
        /// semester number.
        /// </summary>
        public List<ENTGetPensunAll_Result> mpObtenerMallaCurricularCarreras(List<ENTGetPensunAll_Result> _PensumAll)
        {
            ENTGetPensunAll_Result Fila;
            List<ENTGetPensunAll_Result> lLista = new List<ENTGetPensunAll_Result>();
            var dt = new List<ENTGetPensunDetalleCicloAll_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Loads every cycle title row for the company once; the loop below filters this
                // list in memory for each semester instead of querying again.
                dt.AddRange(db.Query<ENTGetPensunDetalleCicloAll_Result>(SqlBuilder.PensunGetDetalleXCarreraXPlan, new { appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList());
            }

            HardData ohardData = new HardData();
            List<ENTTGEN> lTipoDuracionCiclo = ohardData.mpObtenerTipoDuracionCiclo();

            lLista = new List<ENTGetPensunAll_Result>();

            // Takes the first input row of each PlanCurricularID as the plan header, so if two
            // careers share a plan ID only the first one's career fields are used.
            foreach (var p in _PensumAll.GroupBy(c => new { c.PlanCurricularID })
                .Select(g => g.First()).OrderBy(c => c.PlanCurricularID).ToList())
            {
                for (var i = 0; i < p.CantidadSemestres; i++)
                {
                    Fila = new ENTGetPensunAll_Result();

                    Fila.PlanCurricularID = p.PlanCurricularID;
                    Fila.PensunID = p.PensunID;
                    Fila.CarreraID = p.CarreraID;
                    Fila.NombreCarrera = p.NombreCarrera;
                    Fila.NombrePlanCurricular = p.NombrePlanCurricular;
                    Fila.Abreviatura = p.Abreviatura;
                    // Semesters are numbered from 1 to CantidadSemestres; Convert.ToByte throws
                    // OverflowException if that count exceeds 255, and nothing in this method
                    // catches it.
                    Fila.SemestreID = Convert.ToByte(i + 1);

                    // A stored title must match career, plan and cycle number; when several match,
                    // the first one in query order supplies the ID and title.
                    var lCiclo = dt.Where(c => c.CarreraID == p.CarreraID && c.PlanCurricularID == p.PlanCurricularID
                    && c.CicloID == Convert.ToByte(i + 1)).ToList();

                    if (lCiclo.Count > 0)
                    {
                        Fila.PensunDetalleCicloID = lCiclo[0].PensunDetalleCicloID;
                        Fila.DescriCiclo = lCiclo[0].Titulo;
                    }
                    else
                    {
                        // Fallback title: the Trim()med DescripcionAux of the duration type whose
                        // CampoID equals the plan's TipoDuracionID, then a space and the number,
                        // so semester 3 reads as that text followed by " 3". With no matching
                        // type, DescriCiclo stays unset and PensunDetalleCicloID keeps its
                        // default.
                        var lCiclos = lTipoDuracionCiclo.Where(c => c.CampoID == p.TipoDuracionID).ToList();
                        if (lCiclos.Count > 0)
                        {
                            Fila.DescriCiclo = lCiclos[0].DescripcionAux.Trim() + " " + (i + 1).ToString();
                        }
                    }
                    lLista.Add(Fila);
                }
            }


            // Keeps only the first row per career and plan, which is the semester-1 row because
            // rows were added in ascending order. Each OrderBy re-sorts the whole list and LINQ
            // sorting is stable, so the final order is by SemestreID, ties by PlanCurricularID,
            // then by NombrePlanCurricular.
            lLista = lLista.GroupBy(c => new { c.CarreraID, c.PlanCurricularID }).Select(g => g.First())
                .OrderBy(c => c.NombrePlanCurricular).OrderBy(c => c.PlanCurricularID).OrderBy(C => C.SemestreID).ToList();

            return lLista;
        }

        /// <summary>
        /// metodo para obtener el plan curricular o mallas curriculares por carrera
        /// </summary>
        /// <param name="carreraID"></param>
        /// <returns></returns>
        public List<ENTGetPensunPorCarreraYSemestre_Result> mpObtenerPlanCurricularXCarrera(short carreraID)
        {
            List<ENTGetPensunPorCarreraYSemestre_Result> lista = new List<ENTGetPensunPorCarreraYSemestre_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Sends 0 for pensun, semester and plan, and the career ID as the only nonzero
                // filter; the rows are then reduced to the first one per PlanCurricularID, in
                // ascending plan order.
                var p = new { pensunID = 0, carreraID, semestreID = 0, planCurricularID = 0, appSession.EmpresaID };
                lista = db.Query<ENTGetPensunPorCarreraYSemestre_Result>(SqlBuilder.PensunGetXCarreraYSemestre, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            return lista.GroupBy(c => new { c.PlanCurricularID }).Select(g => g.First()).OrderBy(c => c.PlanCurricularID).ToList();
        }

        /// <summary>
        /// metodo para obtener la malla curricular por el plan curricular
        /// </summary>
        /// <param name="carreraID"></param>
        /// <returns></returns>
        public List<ENTGetPensunPorCarreraYSemestre_Result> mpObtenerPlanCurricularXCarrera(short carreraID, short plancurricularID)
        {
            List<ENTGetPensunPorCarreraYSemestre_Result> lista = new List<ENTGetPensunPorCarreraYSemestre_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Same stored procedure, now also filtered by plan; the grouping below still
                // returns at most one row per PlanCurricularID.
                var p = new { pensunID = 0, carreraID, semestreID = 0, planCurricularID = plancurricularID, appSession.EmpresaID };
                lista = db.Query<ENTGetPensunPorCarreraYSemestre_Result>(SqlBuilder.PensunGetXCarreraYSemestre, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            return lista.GroupBy(c => new { c.PlanCurricularID }).Select(g => g.First()).OrderBy(c => c.PlanCurricularID).ToList();
        }
        /// <summary>
        /// metodo para obtener la malla curricular por la carrera y el semestre
        /// </summary>
        /// <param name="pensunID"></param>
        /// <param name="carreraID"></param>
        /// <param name="semestreID"></param>
        /// <param name="planCurricularID"></param>
        /// <returns></returns>
        public List<ENTGetPensunPorCarreraYSemestre_Result> mpObtenerPlanCurricularXCarrera(short pensunID, short carreraID, byte semestreID, short planCurricularID)
        {
            List<ENTGetPensunPorCarreraYSemestre_Result> lista = new List<ENTGetPensunPorCarreraYSemestre_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Passes all four filters to the stored procedure and returns the detail rows
                // unchanged unless the adjustment below applies.
                var p = new { pensunID, carreraID, semestreID, planCurricularID, appSession.EmpresaID };
                lista = db.Query<ENTGetPensunPorCarreraYSemestre_Result>(SqlBuilder.PensunGetXCarreraYSemestre, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            // The adjustment runs only when no row has a prerequisite ID above 0, an empty list
            // included; if even one row has a prerequisite, no row is changed. In that case each
            // row's subcycle name is set to its cycle name, and rows with prerequisite 0 are
            // labelled "SIN PRE-REQUISITO".
            if (lista.Where(c => c.MateriaPreRequisitoID > 0).ToList().Count == 0)
            {
                foreach(ENTGetPensunPorCarreraYSemestre_Result Fila in lista)
                {
                    Fila.NombrePensumSubCiclo = Fila.NombreCiclo;
                    if (Fila.MateriaPreRequisitoID == 0) { Fila.NombreMateriaPreRequisito = "SIN PRE-REQUISITO"; }
                }
            }
            return lista;
        }

        /// <summary>
        /// metodo para obtener una lista de semestres de di pensum de una carrera
        /// </summary>
        /// <param name="_CarreraID"></param>
        /// <param name="_PlanCurricularID"></param>
        /// <returns></returns>
        public List<ENTGetPensunPorCarreraYSemestre_Result> mpObtenerSemestresPensum(short _CarreraID, short _PlanCurricularID)
        {
            List<ENTGetPensunPorCarreraYSemestre_Result> lLista = new List<ENTGetPensunPorCarreraYSemestre_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Queries by career and plan with pensun and semester set to 0, then keeps the
                // first row for each SemestreID in ascending order, giving one entry per semester.
                var p = new { pensunID = 0, carreraID = _CarreraID, semestreID = 0, planCurricularID = _PlanCurricularID, appSession.EmpresaID };
                lLista = db.Query<ENTGetPensunPorCarreraYSemestre_Result>(SqlBuilder.PensunGetXCarreraYSemestre, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
            return lLista.GroupBy(c => new { c.SemestreID }).Select(g => g.First()).OrderBy(c => c.SemestreID).ToList();
        }

        /// <summary>
        /// metodo para establecer el orden de las materias del pensum por semestre
        /// </summary>
        /// <param name="_PensumDetalleID"></param>
        /// <param name="_Orden"></param>
        /// <returns></returns>
        public bool mpEstablecerOrdenMateriasPensum(int _PensumDetalleID, short _Orden)
        {
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Runs the PensunDetalleUpdateOrden stored procedure with the new order for
                    // one detail row of the session's company.
                    var p = new { PensunDetalleID = _PensumDetalleID, Orden = _Orden, appSession.EmpresaID };
                    db.Execute(SqlBuilder.PensunDetalleUpdateOrden, p, null, null, System.Data.CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception)
            {
                // Failures return false without adding anything to ErrorMsg, so callers get no
                // message explaining the error.
                return false;
            }
        }

        /// <summary>
        /// metodo para obtener las carreras por PensumID
        /// </summary>
        /// <param name="pensunID"></param>
        /// <returns></returns>
        public List<ENTGetPensunAll_Result> mpObtenerMallaCurricularXID(short pensunID)
        {

            // A pensun ID of 0 returns an empty list without opening a connection.
            if (pensunID == 0)
            {
                return new List<ENTGetPensunAll_Result>();
            }
            List<ENTGetPensunAll_Result> FilaBuscada = new List<ENTGetPensunAll_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var p = new { pensunID, planCurricularID = 0, appSession.EmpresaID };
                // Calls PensunGetAll with plan 0 and the given pensun; Mapster's Adapt then maps
                // the result into a new list of the same row type.
                FilaBuscada = db.Query<ENTGetPensunAll_Result>(SqlBuilder.PensunGetAll, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList().Adapt<List<ENTGetPensunAll_Result>>();
            }

            return FilaBuscada;
        }

        /// <summary>
        /// Loads every pensum row of one plan, fills in the subject-type description, and limits
        /// the rows to the careers the current user has permissions for.
        /// </summary>
        public List<ENTGetPensunAll_Result> mpObtenerMallaCurricularAll(short planCurricularID)
        {

            List<ENTGetPensunAll_Result> FilaBuscada;
            HardData ohardData = new HardData();
            List<ENTTGEN> lTiposMaterias = ohardData.mpObtenerTiposMateria();
            ENTTGEN regTipoMateria;

            FilaBuscada = new List<ENTGetPensunAll_Result>();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var p = new { pensunID = 0, planCurricularID, appSession.EmpresaID };
                FilaBuscada = db.Query<ENTGetPensunAll_Result>(SqlBuilder.PensunGetAll, p, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            foreach (ENTGetPensunAll_Result Fila in FilaBuscada)
            {
                // SingleOrDefault returns null when no type has this CampoID, which leaves
                // DescriTipoMateria untouched, and throws if two types share it.
                regTipoMateria = lTiposMaterias.Where(c => c.CampoID == Fila.TipoMateriaID).SingleOrDefault();

                if (regTipoMateria != null)
                {
                    Fila.DescriTipoMateria = regTipoMateria.Descripcion;
                }
            }


            CNCarrera oCarrera = new CNCarrera(appSession);

            // Career permissions for the session's UsuarioID come from CNCarrera, which is built
            // on this same session object.
            List<ENTPermisoCarrera> lPermiso = oCarrera.mpObtenerPermisosCarrera(appSession.UsuarioID);
            // An empty permission list means no filtering: every row is returned. Otherwise only
            // rows whose CarreraID appears in some permission are kept.
            if (lPermiso.Count > 0)
            {
                return FilaBuscada.Where(c => lPermiso.Any(p => p.CarreraID == c.CarreraID)).ToList();
            }
            else
            {
                return FilaBuscada;
            }

        }
        /// <summary>
        /// Like mpObtenerMallaCurricularCarreras, this builds semester rows for each plan and
        /// copies more header fields. With enSI it emits one row per input subject in that
        /// semester, and with any other value one row per semester. It does not do a final
        /// grouping.
        /// </summary>
        public List<ENTGetPensunAll_Result> mpObtenerMallaCurricularSemestres(List<ENTGetPensunAll_Result> _PensumAll, CNEnumeraciones.enEstadoSINO incluirDetalleAsignaturas)
        {
            ENTGetPensunAll_Result Fila;
            List<ENTGetPensunDetalleCicloAll_Result> lCarreraCiclo = new List<ENTGetPensunDetalleCicloAll_Result>();

            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lCarreraCiclo = db.Query<ENTGetPensunDetalleCicloAll_Result>(SqlBuilder.PensunGetDetalleXCarreraXPlan, new { appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }

            HardData ohardData = new HardData();
            List<ENTTGEN> lTipoDuracionCiclo = ohardData.mpObtenerTipoDuracionCiclo();

            List<ENTGetPensunAll_Result> lLista = new List<ENTGetPensunAll_Result>();

            foreach (var p in _PensumAll.GroupBy(c => new { c.PlanCurricularID })
                .Select(g => g.First()).OrderBy(c => c.PlanCurricularID).ToList())
            {
                for (var i = 0; i < p.CantidadSemestres; i++)
                {
                    // In subject mode a semester with no matching input rows gives no output row
                    // at all, while the other mode always gives CantidadSemestres rows per plan.
                    if (incluirDetalleAsignaturas == CNEnumeraciones.enEstadoSINO.enSI)
                    {
                        // Input rows are matched by career, plan and SemestreID equal to the
                        // loop's semester, and each match contributes its MateriaID and
                        // NombreMateria to a new row.
                        foreach (var q in _PensumAll.Where(c => c.CarreraID == p.CarreraID && c.PlanCurricularID == p.PlanCurricularID
                        && c.SemestreID == Convert.ToByte(i + 1)).ToList())
                        {
                            Fila = new ENTGetPensunAll_Result();

                            Fila.PlanCurricularID = p.PlanCurricularID;
                            Fila.PensunID = p.PensunID;
                            Fila.CarreraID = p.CarreraID;
                            Fila.NombreCarrera = p.NombreCarrera;
                            Fila.NombrePlanCurricular = p.NombrePlanCurricular;
                            Fila.Abreviatura = p.Abreviatura;
                            Fila.SemestreID = Convert.ToByte(i + 1);
                            Fila.TipoCarreraID = p.TipoCarreraID;
                            Fila.TipoPlanID = p.TipoPlanID;
                            Fila.TipoGestionID = p.TipoGestionID;
                            Fila.TotalCreditos = p.TotalCreditos;
                            Fila.FechaAutCarrera = p.FechaAutCarrera;
                            Fila.NroAutCarrera = p.NroAutCarrera;
                            Fila.MateriaID = q.MateriaID;
                            Fila.NombreMateria = q.NombreMateria;

                            // The cycle lookup depends only on plan and semester, so every subject
                            // row of one semester gets the same title and PensunDetalleCicloID.
                            var lCiclo = lCarreraCiclo.Where(c => c.CarreraID == p.CarreraID && c.PlanCurricularID == p.PlanCurricularID
                            && c.CicloID == Convert.ToByte(i + 1)).ToList();

                            if (lCiclo.Count > 0)
                            {
                                Fila.PensunDetalleCicloID = lCiclo[0].PensunDetalleCicloID;
                                Fila.DescriCiclo = lCiclo[0].Titulo;
                            }
                            else
                            {
                                var lCiclos = lTipoDuracionCiclo.Where(c => c.CampoID == p.TipoDuracionID).ToList();
                                if (lCiclos.Count > 0)
                                {
                                    Fila.DescriCiclo = lCiclos[0].DescripcionAux.Trim() + " " + (i + 1).ToString();
                                }
                            }
                            lLista.Add(Fila);
                        }
                    }
                    else
                    {
                        // Semester-only row: the same header copy and cycle lookup as above, with
                        // the subject fields left unset.
                        Fila = new ENTGetPensunAll_Result();

                        Fila.PlanCurricularID = p.PlanCurricularID;
                        Fila.PensunID = p.PensunID;
                        Fila.CarreraID = p.CarreraID;
                        Fila.NombreCarrera = p.NombreCarrera;
                        Fila.NombrePlanCurricular = p.NombrePlanCurricular;
                        Fila.Abreviatura = p.Abreviatura;
                        Fila.SemestreID = Convert.ToByte(i + 1);
                        Fila.TipoCarreraID = p.TipoCarreraID;
                        Fila.TipoPlanID = p.TipoPlanID;
                        Fila.TipoGestionID = p.TipoGestionID;
                        Fila.TotalCreditos = p.TotalCreditos;
                        Fila.FechaAutCarrera = p.FechaAutCarrera;
                        Fila.NroAutCarrera = p.NroAutCarrera;

                        var lCiclo = lCarreraCiclo.Where(c => c.CarreraID == p.CarreraID && c.PlanCurricularID == p.PlanCurricularID
                            && c.CicloID == Convert.ToByte(i + 1)).ToList();
                        if (lCiclo.Count > 0)
                        {
                            Fila.PensunDetalleCicloID = lCiclo[0].PensunDetalleCicloID;
                            Fila.DescriCiclo = lCiclo[0].Titulo;
                        }
                        else
                        {
                            var lCiclos = lTipoDuracionCiclo.Where(c => c.CampoID == p.TipoDuracionID).ToList();
                            if (lCiclos.Count > 0)
                            {
                                Fila.DescriCiclo = lCiclos[0].DescripcionAux.Trim() + " " + (i + 1).ToString();
                            }
                        }

                        lLista.Add(Fila);
                    }
                }
            }

            return lLista;
        }
        /// <summary>
        /// Searches a list the caller already holds, with no database access, for the first cycle
        /// matching plan, pensum and cycle number, and returns its Titulo or string.Empty when none
        /// matches.
        /// </summary>
        public string mpObtenerTituloSemestre(List<ENTGetPensunDetalleCicloAll_Result> _ListaCarreraCiclo, short planCurricularID, short pensumID, byte cicloID)
        {
            List<ENTGetPensunDetalleCicloAll_Result> lCiclo = _ListaCarreraCiclo
                .Where(c => c.PlanCurricularID == planCurricularID && c.PensunID == pensumID && c.CicloID == cicloID).ToList();
            if (lCiclo.Count > 0)
            {
                return lCiclo[0].Titulo;
            }
            return string.Empty;
        }

        /// <summary>
        /// Adds one semester to a pensum: it reads the current count with
        /// FormulaCADTraerSemestresPensum and writes the count plus one with
        /// PensumUpdateCantidadSemestres.
        /// </summary>
        public bool mpActualizarCantidadCiclos(int pensunID)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    // FirstOrDefault gives 0 when no row comes back, so the stored count becomes
                    // 1; a count of 6 becomes 7.
                    int nSemestre = db.Query<int>(SqlBuilder.FormulaCADTraerSemestresPensum, new { PensumID = pensunID }).FirstOrDefault();
                    nSemestre++;
                    db.Execute(SqlBuilder.PensumUpdateCantidadSemestres, new { CantidadSemestres = nSemestre, appSession.EmpresaID, PensumID = pensunID });
                }
                return true;
            }
            catch (Exception Ex)
            {
                appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes one semester from a pensum, but only when no cycle row exists for that pensun
        /// and semester. It lowers the semester count by one and deletes that semester's detail
        /// rows in a single transaction.
        /// </summary>
        public bool mpEliminarCiclo(int pensunID, short carreraID, short semestreID)
        {
            appSession.ErrorMsg.Clear();
            using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Open();
                // The existence check, count read, count update and delete all pass trans, so
                // either they take effect together at Commit or none of them does.
                SqlTransaction trans = db.BeginTransaction();
                try
                {
                    int nExisteCiclo = db.Query<int>(sqlBuilder.CadenaSQL.PensunDetalleCicloGetExiste, new { PensunID = pensunID, SemestreID = semestreID }, trans).FirstOrDefault();
                    if (nExisteCiclo == 0)
                    {
                        // The count read runs inside the transaction and is then decremented, so a
                        // count of 5 is stored as 4 before the semester's detail rows are deleted.
                        int nSemestre = db.Query<int>(SqlBuilder.FormulaCADTraerSemestresPensum, new { PensumID = pensunID }, trans).FirstOrDefault();
                        nSemestre--;
                        db.Execute(SqlBuilder.PensumUpdateCantidadSemestres, new { CantidadSemestres = nSemestre, appSession.EmpresaID, PensumID = pensunID }, trans);
                        db.Execute(sqlBuilder.CadenaSQL.PensunDetalleDeleteSemestre, new { PensunID = pensunID, CarreraID = carreraID, SemestreID = semestreID }, trans);
                        trans.Commit();
                    }
                    else
                    {
                        appSession.ErrorMsg.Add("Debe de eliminar todas las materias y subciclo de ese semestre para poder eliminar el ciclo.");
                        // Returns without calling Commit; nothing was written on this path, and
                        // the uncommitted transaction ends when the using block disposes the
                        // connection.
                        return false;
                    }
                }
                catch (Exception Ex)
                {
                    // Unlike the other writes, this method rolls back and rethrows instead of
                    // recording the error in ErrorMsg, so callers must handle the exception.
                    trans.Rollback();
                    throw Ex;
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes one detail row with the PensunDetalleDelete text command, which is given only
        /// the detail ID.
        /// </summary>
        public bool mpPensumDetalleDelete(int _PensunDetalleID)
        {
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute(SqlBuilder.PensunDetalleDelete, new { PensunDetalleID = _PensunDetalleID });
                }
                return true;
            }
            catch(Exception Ex)
            {
                // ErrorMsg is not cleared at the start of this method, so the message is appended
                // after any messages already on the session.
                appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs PensunDetalleUpdateMateria to set the subject of one detail row, passing _Tipo
        /// through unchanged along with the company.
        /// </summary>
        public bool mpActualizarMateriaEnDetalle(int _PensunDetalleID, short _MateriaID, string _Tipo)
        {
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute(SqlBuilder.PensunDetalleUpdateMateria, new { PensunDetalleID = _PensunDetalleID, MateriaID = _MateriaID, Tipo = _Tipo, appSession.EmpresaID },
                        null, null, System.Data.CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception Ex)
            { appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message); return false; }
        }
        #endregion

        #region Pensun
        /// <summary>
        /// metodo para validar los datos de la malla currcular del pensun
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_Accion"></param>
        /// <returns></returns>
        public bool mpValidarDatos(ENTPensun _C, CNEnumeraciones.enModoEdicion _Accion)
        {
            // Clears earlier messages, so after this call ErrorMsg holds only this validation's
            // findings.
            appSession.ErrorMsg.Clear();
            // Checks run only when adding; any other mode skips them and returns true unless
            // something is added to ErrorMsg.
            if (_Accion == CNEnumeraciones.enModoEdicion.enAgregacion)
            {
                if (_C.CantidadSemestres == 0)
                {
                    appSession.ErrorMsg.Add("Ingrese la cantidad de semestres correctamente.");
                }
                if (_C.PlanCurricularID == 0)
                {
                    appSession.ErrorMsg.Add("Seleccione un plan curricular correctamente.");
                }

                // The duplicate check runs even when the previous checks already failed, so one
                // call can report several messages. It flags the pensum when any row already
                // exists for the same career and plan. Its query is outside any try, so a database
                // error here propagates to the caller.
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var p = new { _C.CarreraID, _C.PlanCurricularID };
                    if (db.Query<ENTPensun>(sqlBuilder.CadenaSQL.PensumGetXCarreraXPlan, p).ToList().Count >= 1)
                    {
                        appSession.ErrorMsg.Add("El plan curricular del semestre ya fue registrado anteriormente. Por favor seleccione otro.");
                    }
                }
            }

            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        /// <summary>
        /// metodo para grabar los datos del pensun
        /// </summary>
        /// <param name="_C"></param>
        /// <param name="_Accion"></param>
        /// <returns></returns>
        public short mpGrabarPensun(ENTPensun _C, CNEnumeraciones.enModoEdicion _Accion)
        {
            short lresult = 0;
            // Validation failure returns -1 before any write, leaving the validation messages in
            // ErrorMsg for the caller.
            if (!mpValidarDatos(_C, _Accion)) { return -1; }
            try
            {
                // A FechaInicio in year 1 is DateTime's default value, so an unset date is
                // replaced with today; this changes the caller's object too.
                if (_C.FechaInicio.Year == 1) { _C.FechaInicio = DateTime.Today; }
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    switch (_Accion)
                    {
                        case CNEnumeraciones.enModoEdicion.enAgregacion:
                            // Insert parameters include the session's company, branch and user,
                            // and TipoDuracionID is sent as a string.
                            var p = new
                            {
                                CarreraID = _C.CarreraID,
                                CantidadSemestres = _C.CantidadSemestres,
                                TotalCreditos = _C.TotalCreditos,
                                FechaInicio = _C.FechaInicio,
                                TipoDuracionID = Convert.ToString(_C.TipoDuracionID),
                                CantidadCuotas = _C.CantidadCuotas,
                                PlanCurricularID = _C.PlanCurricularID,
                                TituloPensum = _C.TituloPensum,
                                appSession.EmpresaID,
                                appSession.SucursalID,
                                appSession.UsuarioID
                            };

                            // QuerySingle expects exactly one row holding the new pensun ID; zero
                            // or several rows throw, and the catch below turns that into -1.
                            lresult = db.QuerySingle<short>(SqlBuilder.PensunInsert, p,
                                null, null, System.Data.CommandType.StoredProcedure);
                            break;
                        case CNEnumeraciones.enModoEdicion.enModificacion:
                            var n = new
                            {
                                PensunID = _C.PensunID,
                                CarreraID = _C.CarreraID,
                                CantidadSemestres = _C.CantidadSemestres,
                                TotalCreditos = _C.TotalCreditos,
                                FechaInicio = _C.FechaInicio,
                                TipoDuracionID = Convert.ToString(_C.TipoDuracionID),
                                CantidadCuotas = _C.CantidadCuotas,
                                PlanCurricularID = _C.PlanCurricularID,
                                TituloPensum = _C.TituloPensum,
                                ModificadoPor = appSession.UsuarioID,
                                appSession.EmpresaID
                            };

                            db.Execute(SqlBuilder.PensunUpdate, n,
                                null, null, System.Data.CommandType.StoredProcedure);
                            // An update returns the ID the caller passed in. A mode other than add
                            // or modify matches no case and returns 0.
                            lresult = _C.PensunID;
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                // -1 is the failure value for both validation and database errors; in both cases
                // the details are in ErrorMsg.
                lresult = -1;
            }

            return lresult;
        }

        #endregion

        #region Pensun SubCiclos
        /// <summary>
        /// metodo para agregar o modificar las asignaturas del subciclo
        /// </summary>
        /// <param name="datos"></param>
        /// <returns></returns>
        public bool mpGuardarPensunDetalleSubCiclo(ENTPensunDetalleSubCiclo datos)
        {
            try
            {
                using (var db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var p = new
                    {
                        CarreraID = datos.CarreraID,
                        SemestreID = datos.SemestreID,
                        Subciclo = datos.NombrePensumSubCiclo
                    };
                    // Sets the subcycle name with a text command keyed by career and semester
                    // only; neither a pensun ID nor the company is passed, and failures are
                    // recorded in ErrorMsg with a false return.
                    db.Execute(sqlBuilder.CadenaSQL.PensunDetalleUpdateSubCiclo, p);
                }
                return true;
            }
            catch (Exception Ex)
            {
                appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }
        #endregion
    }
}
