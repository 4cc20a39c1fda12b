/*
 * Reads curricular plans and their careers for the session's company, reduces flat plan and career
 * rows to distinct plans or distinct careers, and saves a plan. mpObtenerPlanCurricularCarrerasAll
 * returns rows that carry both PlanCurricularID and CarreraID. The two Distinct methods take that
 * list and reduce it, and the career one also limits the careers to those the session user has
 * permissions for. Saving validates first and reports problems through the session's ErrorMsg
 * list. It then inserts or updates depending on whether PlanCurricularID is zero, running a
 * default-flag procedure before the write.
 */
namespace AppNeg
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using PeldeZa;
    using Dapper;
    using System.Threading.Tasks;
    using Mapster;

    public class CNPlanCurricular
    {


        PeldeZa.AppSession _appSession;

        public CNPlanCurricular(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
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
        /// Every plan row the GetPlanCurricularAll procedure returns for the session's company.
        /// </summary>
        public List<ENTGetPlanCurricularAll_Result> mpObtenerPlanCurricular()
        {
            var result = new List<ENTGetPlanCurricularAll_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var @params = new { EmpresaID = appSession.EmpresaID };
                result = db.Query<ENTGetPlanCurricularAll_Result>("GetPlanCurricularAll", @params, commandType: CommandType.StoredProcedure).ToList();
            }
            return result;
        }

        public List<ENTGetPlanCurricularCarrerasAll> mpObtenerPlanCurricularCarrerasAll()
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // No parameters and no command type are given, so Dapper sends the procedure name
                // as command text; the rows returned are the flat list that the two Distinct
                // methods expect.
                return db.Query<ENTGetPlanCurricularCarrerasAll>("GetPlanCurricularCarrerasAll").ToList();
            }
        }

        /// <summary>
        /// Both queries run synchronously inside this method, so the task the caller receives is
        /// already complete.
        /// </summary>
        public async Task<List<ENTPlanCurricular>> mpObtenerDiseniosCurricularesPorAlumnoCarrera(int alumnoID, int carreraID)
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var @params = new
                {
                    AlumnoID = alumnoID,
                    CarreraID = carreraID,
                    EmpresaID = appSession.EmpresaID
                };
                var data = db.Query<ENTPlanCurricular>("[getDiseniosCurricularesPorAlumnoCarrera]", @params).ToList();
                // When the student and career yield no plans, the company's default plans are
                // returned instead, so an empty result means both queries came back empty.
                if (data.Count == 0)
                {
                    var @params2 = new
                    {
                        EmpresaID = appSession.EmpresaID
                    };
                    data = db.Query<ENTPlanCurricular>("[GetPlanCurricularXDefecto]", @params2).ToList();
                }

                return data;
            }
        }

        /// <summary>
        /// Keeps the first row met for each PlanCurricularID, sorts the plans ascending and maps
        /// them with Mapster. For rows (plan 2, career 5), (plan 1, career 3) and (plan 2, career
        /// 7), the result holds plan 1 and then plan 2, with plan 2 built from its career 5 row.
        /// </summary>
        public List<ENTPlanCurricular> mpObtenerPlanesCurricularesDistinct(List<ENTGetPlanCurricularCarrerasAll> planesCurriculares)
        {
            List<ENTGetPlanCurricularCarrerasAll> data_plan = planesCurriculares.GroupBy(x => new { x.PlanCurricularID })
                .Select(y => y.First())
                .OrderBy(x => x.PlanCurricularID)
                .ToList();
            return data_plan.Adapt<List<ENTPlanCurricular>>();
        }

        public List<ENTCarrera> mpObtenerCarrerasPlanCurricularDistinct(List<ENTGetPlanCurricularCarrerasAll> planesCurriculares, int planCurricularID)
        {
            // Works on the same flat rows restricted to one plan, keeping one row per CarreraID in
            // ascending order before mapping to ENTCarrera.
            List<ENTGetPlanCurricularCarrerasAll> data_pc_carrera = planesCurriculares.Where(x => x.PlanCurricularID == planCurricularID).
                GroupBy(x => new { x.CarreraID })
                .Select(y => y.First())
                .OrderBy(x => x.CarreraID)
                .ToList();
            List<ENTCarrera> dataCarrera = data_pc_carrera.Adapt<List<ENTCarrera>>();
            CNCarrera cnCarrera = new CNCarrera(appSession);

            // Permissions are fetched again on every call through a CNCarrera built on this same
            // session.
            List<ENTPermisoCarrera> listPermiso = cnCarrera.mpObtenerPermisosCarrera(appSession.UsuarioID);

            // An empty permission list means no restriction, so every career of the plan is
            // returned. Otherwise only careers named in a permission remain: with careers 3, 5 and
            // 7 and permissions for 5 and 9, only 5 is returned.
            return listPermiso.Count > 0 ? dataCarrera.Where(x => listPermiso.Any(p => p.CarreraID == x.CarreraID)).
                ToList() : dataCarrera;

        }

        /// <summary>
        /// Returns the PlanCurricularID of the first row the default-plan query yields, or 0 when
        /// it yields none, so callers see 0 when there is no default.
        /// </summary>
        public short mpObtenerPlanCurricularXDefecto()
        {
            short plan = 0;
            var dataplan = new List<ENTPlanCurricular>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dataplan = db.Query<ENTPlanCurricular>("GetPlanCurricularXDefecto").ToList();
            }
            if (dataplan.Count > 0)
                plan = dataplan[0].PlanCurricularID;

            return plan;
        }



        public bool mlValidarDatos(ENTPlanCurricular _PlanCurr)
        {
            // Clears the list and gathers every failed check, so one call can return several
            // messages; the date message appends the plan name, which may itself be empty.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(_PlanCurr.NombrePlanCurricular))
            {
                appSession.ErrorMsg.Add("Se debe escribir un nombre para el plan curricular");
            }

            if (String.IsNullOrEmpty(_PlanCurr.Abreviatura))
            {
                appSession.ErrorMsg.Add("Se debe registrar una abreviatura");
            }

            if (!_PlanCurr.FechaHabilitacion.HasValue)
            {
                appSession.ErrorMsg.Add("Se debe especificar un Fecha de Habilitación para el plan curricular " + _PlanCurr.NombrePlanCurricular);
            }

            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public bool mpGrabarPlanCurricular(ENTPlanCurricular _PlanCurr, CNEnumeraciones.enProcesos _Proceso)
        {
            // When a check fails, false is returned with the validation messages already in
            // ErrorMsg, and no connection is opened.
            if (mlValidarDatos(_PlanCurr))
            {
                try
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        if (_PlanCurr.PlanCurricularID == 0)
                        {

                            // For a new plan marked as default, SetearXDefectoPlanCurricular runs
                            // without parameters before the insert; when XDefecto is false or null
                            // it is skipped.
                            if (_PlanCurr.XDefecto == true)
                            {
                                db.Execute("SetearXDefectoPlanCurricular");
                            }

                            // Registration and modification dates both take today's date with no
                            // time part, and the user ID is sent as text.
                            var params_1 = new
                            {
                                NombrePlanCurricular = _PlanCurr.NombrePlanCurricular,
                                Abreviatura = _PlanCurr.Abreviatura,
                                FechaHabilitacion = _PlanCurr.FechaHabilitacion,
                                EstadoID = _PlanCurr.EstadoID,
                                XDefecto = _PlanCurr.XDefecto,
                                UsuarioRegistroID = Convert.ToString(appSession.UsuarioID),
                                FechaRegistro = DateTime.Today,
                                FechaModifica = DateTime.Today,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            };
                            db.Execute("InsertarPlanCurricular", params_1);
                        }
                        else
                        {
                            // On update, SetearXDefectoPlanCurricularUpdate runs with the plan ID
                            // regardless of XDefecto, and only then does ActualizarPlanCurricular
                            // write the fields.
                            var params_2 = new { PlanCurricularID = _PlanCurr.PlanCurricularID };
                            db.Execute("SetearXDefectoPlanCurricularUpdate", params_2);

                            var params_3 = new
                            {
                                NombrePlanCurricular = _PlanCurr.NombrePlanCurricular,
                                Abreviatura = _PlanCurr.Abreviatura,
                                FechaHabilitacion = _PlanCurr.FechaHabilitacion,
                                EstadoID = _PlanCurr.EstadoID,
                                XDefecto = _PlanCurr.XDefecto,
                                UsuarioModificaID = Convert.ToString(appSession.UsuarioID),
                                FechaModifica = DateTime.Today,
                                PlanCurricularID = _PlanCurr.PlanCurricularID
                            };
                            db.Execute("ActualizarPlanCurricular", params_3);
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Only the outer exception's message is kept here, whereas the salary save
                    // prefers the inner one.
                    appSession.ErrorMsg.Add(ex.Message);
                    return false;
                }
            }
            else
                return false;
        }



    }
}
