/*
 * Manages grade records and their evaluation criteria: it bulk-creates grade records with
 * competence rows, deletes criteria and records, validates header and criterion input, builds an
 * auxiliary grade list from enrolment and attendance, and saves a single criterion. Every method
 * reports problems through appSession.ErrorMsg and signals failure with false or null instead of
 * throwing. Database access goes through Dapper on a SqlConnection whose connection string comes
 * from the session's company. The two multi-step writers open one transaction per call, commit
 * only after every step succeeds and roll back on any exception. A save method first runs its
 * validator, and nothing is written if validation fails.
 */
#region Referencias

using PeldeZa;
using CPE;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

#endregion Referencias

namespace AppNeg
{
    public partial class CNNotas
    {
        #region Propiedades


        #endregion Propiedades

        //Crear y registrar criterios de evalucion automaticamente[Inicio]

        public Boolean mpCrearRegistrosAutomaticamente
        (List<ENTGetPlanEstudiosDetalleXCamposTodos_Result> _C, List<ENTTGEN> datosCriterio, Byte unidadID, DateTime fechaInicio, DateTime fechaTermino)
        {
            // Clears earlier messages so the caller sees only the messages from this call.
            appSession.ErrorMsg.Clear();

            // Guards the empty case, which also keeps the _C[0] access below from failing.
            if (_C.Count == 0) { appSession.ErrorMsg.Add("No hay datos para procesar."); return false; }

            IDbTransaction tsGen;

            List<ENTGetRegistroNotasXPeriodo_Result> datosRegistroNotas = new List<ENTGetRegistroNotasXPeriodo_Result>();

            // Existing grade records are loaded only for the first item's period, on a separate
            // connection that is closed before the transaction starts.
            using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                datosRegistroNotas = cnx.Query<ENTGetRegistroNotasXPeriodo_Result>("getRegistroNotasXPeriodo", new { _PeriodoID = _C[0].PeriodoID }, commandType: CommandType.StoredProcedure, buffered: true).ToList();
            }

            // Validation runs before the writing connection is opened, so a false result leaves
            // the database untouched.
            if (!ValidarCargaNotas(_C, datosCriterio, datosRegistroNotas, unidadID, fechaInicio, fechaTermino)) { return false; }

            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                // One transaction covers every record and competence row created in the loop, so a
                // failure partway through undoes the earlier items as well.
                tsGen = cn.BeginTransaction();

                try
                {
                    List<ENTGetRegistroNotasXPeriodo_Result> _RN;
                    List<ENTParamCriCompetenciasDoc> DatosCompetencias;

                    foreach (ENTGetPlanEstudiosDetalleXCamposTodos_Result i in _C)
                    {
                        // Matches an existing record on period, teacher, semester, career,
                        // subject, shift, section and the requested unit; for example, the same
                        // section with a different unidadID finds no match and is treated as new.
                        _RN = datosRegistroNotas.Where(d => d.PeriodoID == i.PeriodoID &&
                        d.DocenteID == i.DocenteID && d.SemestreID == i.SemestreID && d.CarreraID == i.CarreraID &&
                        d.MateriaID == i.MateriaID && d.TurnoID == i.TurnoID && d.SeccionID == i.SeccionID && d.UnidadID == unidadID).ToList();

                        int registroNotasID = 0;

                        // If several rows match, the first one's id is used.
                        if (_RN.Count > 0)
                        {
                            registroNotasID = _RN[0].RegistroNotasID;
                        }

                        // Items that already have a record are skipped entirely, so running this
                        // twice does not duplicate records or competence rows.
                        if (registroNotasID == 0)
                        {
                            // fechaInicio is sent as the registration time and fechaTermino as the
                            // edit time; the editing user is 0 and the cancel reason is empty.
                            var parameters = new
                            {
                                _PeriodoID = i.PeriodoID,
                                _DocenteID = i.DocenteID,
                                _SemestreID = i.SemestreID,
                                _CarreraID = i.CarreraID,
                                _MateriaID = i.MateriaID,
                                _TurnoID = i.TurnoID,
                                _SeccionID = i.SeccionID,
                                _UnidadID = unidadID,
                                _UsuarioID = appSession.UsuarioID,
                                _UsuarioEditaID = 0,
                                _MotivoAnula = "",
                                _FechaHoraRegistro = fechaInicio,
                                _FechaHoraEdita = fechaTermino,
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID = appSession.EmpresaID
                            };

                            // SingleOrDefault yields 0 when the procedure returns no row and
                            // throws when it returns several; the exception leads to the rollback
                            // below.
                            registroNotasID = cn.Query<int>("setRegistroNotas", parameters, tsGen, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            DatosCompetencias = new List<ENTParamCriCompetenciasDoc>();

                            // Builds one competence row per criterion entry; each row takes its
                            // unit from the criterion entry, while the section keys come from the
                            // current item.
                            foreach (ENTTGEN ii in datosCriterio)
                            {
                                ENTParamCriCompetenciasDoc regCompetencia = new ENTParamCriCompetenciasDoc();
                                regCompetencia.RegistroNotasID = registroNotasID;
                                regCompetencia.UnidadID = ii.UnidadID;
                                regCompetencia.PeriodoID = i.PeriodoID;
                                regCompetencia.CarreraID = i.CarreraID;
                                regCompetencia.SemestreID = i.SemestreID;
                                regCompetencia.MateriaID = i.MateriaID;
                                regCompetencia.TurnoID = i.TurnoID;
                                regCompetencia.SeccionID = i.SeccionID;
                                regCompetencia.IndicadorCompetenciaID = ii.IndicadorCompetenciaID;

                                DatosCompetencias.Add(regCompetencia);
                            }

                            // With an empty datosCriterio the record is still created but no
                            // competence rows are added.
                            if (DatosCompetencias.Count > 0)
                            {
                                string sql = "setAgregarDatosCompetenciasXCriterios";
                                // Dapper runs the procedure once for each element of the list, and
                                // every run is enlisted in tsGen.
                                cn.Execute(sql, DatosCompetencias, tsGen, commandType: CommandType.StoredProcedure);
                            }
                        }
                    }

                    // Commits only after all items have been processed.
                    tsGen.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Both branches add exactly one message: the inner exception's message when
                    // there is one, otherwise the outer one.
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    // Rolls back every record and competence row inserted before the failure.
                    tsGen.Rollback();
                    return false;
                }
                finally
                {
                    // Runs after either the commit or the rollback; the return value chosen in try
                    // or catch still stands.
                    if (tsGen != null)
                    {
                        tsGen.Dispose();
                    }
                }
            }
        }

        //Crear y registrar criterios de evalucion automaticamente[Fin]
        //Borrar Criterio Nota Corte X RegistroNotaID <Inicio>
        /// <summary>
        /// Borra el criterio de nota
        /// </summary>
        /// <param name="_CriterioID"></param>
        public Boolean mpBorrarCriterioNotaXRegistroNotaID(int _CriterioID)
        {
            // Runs without a transaction; any exception, including a connection failure, becomes a
            // message and a false result.
            try
            {
                appSession.ErrorMsg.Clear();
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new { _CriterioID = _CriterioID };
                    // The criterion id is passed to the procedure as _CriterioID.
                    cnx.Execute("setDeleteCriterioNotaCorteXRegistroNotaID", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex) { appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message); return false; }
        }

        //Borrar Criterio Nota Corte X RegistroNotaID <Fin>
        //Borrar Registro Nota Por ID <Inicio>
        /// <summary>
        /// Borra el registro de nota
        /// </summary>
        /// <param name="_RegistroNotaID"></param>
        public Boolean mpBorrarRegistroNotaID(int _RegistroNotaID)
        {
            // Uses the same pattern as the criterion delete: a single procedure call, no
            // transaction, and exceptions turned into a message plus false.
            try
            {
                appSession.ErrorMsg.Clear();
                using (SqlConnection cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new { _RegistroNotaID = _RegistroNotaID };
                    cnx.Execute("setDeleteRegistroNotaID", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex) { appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message); return false; }
        }

        //Borrar Registro Nota Por ID <Fin>
        //Validar Datos Cabecera <Inicio>
        public Boolean mlValidarDatosCabecera(ENTRegistroNota _C)
        {
            // Checks both fields without stopping early, so a unit id of 0 and a blank description
            // produce two messages.
            appSession.ErrorMsg.Clear();

            if (_C.UnidadID == 0) { appSession.ErrorMsg.Add("El código de la unidad es requerido"); }
            // A null description is treated as an empty string, so Trim cannot throw
            // here.
            if (string.IsNullOrEmpty((Convert.ToString(_C.DescripcionUnidad) ?? string.Empty).Trim())) { appSession.ErrorMsg.Add("El nombre de la unidad es requerido"); }

            // The result depends only on the messages collected by this method, because the list
            // was cleared at its start.
            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        //Validar Datos Cabecera <Fin>
        //Buscar registro de la nota del alumno <Inicio>
        public List<RepRegAuxiliarNotas> mlObtenerRegistroAuxiliarNotas(short periodoID, short carreraID, byte semestreID, short materiaID, byte turnoID, string seccionID)
        {
            // Attendance with percentages is fetched once for the whole section and then filtered
            // per student inside the loop.
            CNAsistencias objCNAsistencias = new CNAsistencias(appSession);

            List<ENTGetRegistroAsistencias_Result> asistenciaResult = objCNAsistencias.mpObtenerRegistroAsistenciasConPorcentaje(Convert.ToInt16(periodoID), Convert.ToByte(semestreID), Convert.ToInt16(carreraID),
                Convert.ToInt16(materiaID), Convert.ToByte(turnoID), seccionID, 0, null, CNAsistencias.enDesdeFormularioOReporte.enFormulario);
            CNMatricula objCNMatricula = new CNMatricula(appSession);

            // Loads regular and withdrawn students, which are then narrowed by enrolment state.
            List<ENTGetListaAlumnos_Result> listaAlumnos = objCNMatricula.mpTraerListaAlumnosMatricula(Convert.ToInt16(periodoID), Convert.ToByte(semestreID), Convert.ToInt16(carreraID),
                Convert.ToInt16(materiaID), Convert.ToByte(turnoID), seccionID, CNEnumeraciones.enEstadoMatricula.enRegularesRetiradosAll);

            // Removes every student whose enrolment state string differs from the name of the
            // Matriculdo value.
            listaAlumnos.RemoveAll(d => d.EstadoMatriculaID != CPGlo.Gn_EstadoMatricula.Matriculdo.ToString());

            // Returns null rather than an empty list and appends to ErrorMsg without clearing it
            // first, so callers must check for null.
            if (listaAlumnos.Count <= 0) { appSession.ErrorMsg.Add("La lista de alumnos se encuentra vacia." + Environment.NewLine + Environment.NewLine + "Verifica que la sección se haya abierto y que los alumnos se encuentren matriculados"); return null; }

            List<RepRegAuxiliarNotas> devRepRegAuxiliarNotas = new List<RepRegAuxiliarNotas>();

            foreach (ENTGetListaAlumnos_Result j in listaAlumnos)
            {
                RepRegAuxiliarNotas regRepRegAuxiliarNotas = new RepRegAuxiliarNotas();

                // The id is stored as text for the report and parsed back to an int so it can be
                // matched against the attendance rows.
                regRepRegAuxiliarNotas.AlumnoID = j.AlumnoID.ToString();
                int alumnoID = Convert.ToInt32(regRepRegAuxiliarNotas.AlumnoID);

                regRepRegAuxiliarNotas.NombresCompletosAlumno = j.NombresAlumno;
                // Defaults to an empty note; the loop only ever overwrites it with a status text
                // and never with a grade.
                regRepRegAuxiliarNotas.Nota = string.Empty;

                if (j.EstadoMatriculaID == CPGlo.Gn_EstadoMatricula.Retirado.ToString())
                {
                    regRepRegAuxiliarNotas.Nota = "Retirado";
                }
                else
                {
                    CNSistema objCNSistema = new CNSistema(appSession);

                    // Threshold example: a configured absence percentage of 30 gives 70, so a
                    // student with 75 percent absence is marked below, while one with exactly 70
                    // is not.
                    Int32 porcentajaIncluido = 100 - Convert.ToInt32(objCNSistema.cgPorcentajeInasistencias);

                    // Only the first matching attendance row is checked, and a student with no
                    // attendance rows keeps the empty note.
                    List<ENTGetRegistroAsistencias_Result> asistenciaResultFiltrado = asistenciaResult.Where(d => d.AlumnoID == alumnoID).ToList();

                    if (asistenciaResultFiltrado.Count > 0)
                    {
                        // The comparison is strictly greater than, so a value equal to the
                        // threshold keeps the student.
                        if (Convert.ToInt32(asistenciaResultFiltrado[0].PorcentejaInasistencia) > porcentajaIncluido)
                        {
                            regRepRegAuxiliarNotas.Nota = "Eliminado por Inasistencias";
                        }
                    }
                }

                devRepRegAuxiliarNotas.Add(regRepRegAuxiliarNotas);
            }

            // Returns one entry for each student who survived the filter, in the order the
            // enrolment query returned them.
            return devRepRegAuxiliarNotas;
        }

        //Buscar registro de la nota del alumno <Fin>
        #region Grabar Registro de nota y Unidad <Inicio>

        public Boolean mlValidarDatosRegistroNotaYCriterio(ENTRegistroNota rn)
        {
            // Collects every failure before returning, so the caller can show all missing fields
            // at once.
            appSession.ErrorMsg.Clear();

            if (rn.UnidadID == 0) { appSession.ErrorMsg.Add("El código de la unidad es requerido"); }
            // Only null or empty fails here; unlike the description, the type is not trimmed, so
            // whitespace passes.
            if (string.IsNullOrEmpty(rn.TipoCriterioID)) { appSession.ErrorMsg.Add("El tipo de criterio es requerido"); }
            if (string.IsNullOrEmpty((Convert.ToString(rn.DescripcionCriterio) ?? string.Empty).Trim())) { appSession.ErrorMsg.Add("La descripción del criterio es requerida"); }

            CNSistema objCNSistema = new CNSistema(appSession);

            // The competence is required only when the system setting equals the text of the Si
            // value; otherwise a competence id of 0 is accepted.
            if (objCNSistema.cgIndicadorEnIngresoNotas == CPGlo.Gn_SiNo.Si.ToString() && Convert.ToInt32(rn.IndicadorCompetenciaID) == 0) { appSession.ErrorMsg.Add("La competencia del criterio es requerida"); }

            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        /// <summary>
        /// Validates first; on failure it returns false before opening a connection, leaving the
        /// validator's messages in ErrorMsg.
        /// </summary>
        public Boolean mpGrabarRegistroNotaYCriterio(ENTRegistroNota rn)
        {
            appSession.ErrorMsg.Clear();

            if (mlValidarDatosRegistroNotaYCriterio(rn))
            {
                SqlConnection cnx;

                SqlTransaction tsCn;

                Int32 _RegistroNotaID = 0;

                using (cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    cnx.Open();
                    // The lookups, inserts and task or quiz links all share tsCn, so a failure at
                    // any step leaves no partial criterion behind.
                    tsCn = cnx.BeginTransaction();

                    try
                    {
                        // A RegistroNotasID of 0 means a new criterion must be created; any other
                        // value only updates the existing criterion identified by rn.CriterioID.
                        if (rn.RegistroNotasID == 0)
                        {
                            Int32 i;
                            Int32 intCriterioID;
                            Int32 intCriterioIDID;

                            var paramGetRegistroNotaXCierre = new
                            {
                                _PeriodoID = rn.PeriodoID,
                                _CarreraID = rn.CarreraID,

                                _SemestreID = rn.SemestreID,
                                _MateriaID = rn.MateriaID,
                                _TurnoID = rn.TurnoID,

                                _SeccionID = rn.SeccionID,
                                _UnidadID = rn.UnidadID
                            };

                            // Looks up a record for the same section and unit; 0 means none exists
                            // yet.
                            _RegistroNotaID = cnx.QuerySingleOrDefault<int>("getRegistroNotasXPeriodoAndCarrera3", paramGetRegistroNotaXCierre, transaction: tsCn);

                            var paramPlan = new
                            {
                                _PeriodoID = rn.PeriodoID,
                                _CarreraID = rn.CarreraID,
                                _SemestreID = rn.SemestreID,
                                _MateriaID = rn.MateriaID,
                                _TurnoID = rn.TurnoID,
                                _SeccionID = rn.SeccionID
                            };

                            // If no plan row is found, both the plan id and the detail id fall
                            // back to 0 instead of throwing.
                            ENTPlanEstudiosDetalle dPlanEstudio = cnx.QuerySingleOrDefault<ENTPlanEstudiosDetalle>("getPlanID", paramPlan, transaction: tsCn);
                            Int32 PlanID = dPlanEstudio?.PlanEstudiosID ?? 0;
                            Int32 PlanEstudiosDetalleID = (dPlanEstudio == null) ? 0 : dPlanEstudio.PlanEstudiosDetalleID;

                            // With no existing record, the record is created first and the
                            // criterion is attached to it; otherwise the criterion is added to the
                            // record that was found.
                            if (_RegistroNotaID == 0)
                            {
                                // The session user is sent both as the teacher and as the
                                // registering user.
                                var paramSetRegistroNota = new
                                {
                                    _PeriodoID = rn.PeriodoID,

                                    _SemestreID = rn.SemestreID,

                                    _CarreraID = rn.CarreraID,

                                    _MateriaID = rn.MateriaID,
                                    _TurnoID = rn.TurnoID,

                                    _SeccionID = rn.SeccionID,

                                    _DocenteID = appSession.UsuarioID,
                                    _UnidadID = rn.UnidadID,
                                    _PlanID = PlanID,
                                    _PlanDetalleID = PlanEstudiosDetalleID,
                                    _UsuarioID = appSession.UsuarioID,
                                    _EmpresaID = appSession.EmpresaID
                                };

                                // QuerySingle throws if the procedure returns no row or more than
                                // one, which triggers the rollback.
                                _RegistroNotaID = cnx.QuerySingle<int>("setRegistroNota2", paramSetRegistroNota, transaction: tsCn);

                                var paramGetCriterioNota = new
                                {
                                    _RegistroNotaID = _RegistroNotaID,
                                    _UnidadID = rn.UnidadID,
                                    _TipoID = rn.TipoCriterioID
                                };

                                intCriterioID = cnx.QuerySingleOrDefault<int>("getCriterioIDMax", paramGetCriterioNota, transaction: tsCn);

                                // A result of 0 becomes 1, so the first criterion of a type in a
                                // unit gets id 1.
                                intCriterioID = (intCriterioID == 0) ? 1 : intCriterioID;

                                // A FechaProgramada with year 1 is the unset default DateTime and
                                // is replaced by today's date.
                                var pCriterioNotaCorte = new
                                {
                                    _RegistroNotaID = _RegistroNotaID,
                                    _UnidadID = rn.UnidadID,
                                    _CriterioID = intCriterioID,
                                    _DescripcionCriterio = rn.DescripcionCriterio,
                                    _TipoCriterioID = rn.TipoCriterioID,
                                    _IndicadorCompetenciaID = rn.IndicadorCompetenciaID,
                                    _FechaProgramada = (rn.FechaProgramada.Year == 1) ? DateTime.Today : rn.FechaProgramada,
                                    _EmpresaID = appSession.EmpresaID,
                                    _UsuarioID = appSession.UsuarioID
                                };

                                // The returned id of the new criterion is what the task and quiz
                                // links below refer to.
                                i = cnx.QuerySingleOrDefault<Int32>("setCriterioNotaCorteX", pCriterioNotaCorte, transaction: tsCn);

                                // Task and quiz links are independent, so a criterion can be
                                // linked to both.
                                if (rn.TareaID > 0)
                                {
                                    var parameters2 = new { _RegistroNotaID = _RegistroNotaID, _CriterioID = i, _TareaID = rn.TareaID };
                                    cnx.Execute("setEvaluacionCriterioTarea", parameters2, transaction: tsCn);
                                }

                                if (rn.QuizID > 0)
                                {
                                    var parameters2 = new { _RegistroNotaID = _RegistroNotaID, _CriterioID = i, _QuizID = rn.QuizID };
                                    cnx.Execute("setEvaluacionCriterioQuiz", parameters2, transaction: tsCn);
                                }
                            }
                            else
                            {
                                // This branch builds the criterion the same way as the new-record
                                // branch, but its task and quiz links also send the reset flag.
                                var paramGetCriterioNotaX = new
                                {
                                    _RegistroNotaID = _RegistroNotaID,
                                    _UnidadID = rn.UnidadID,
                                    _TipoID = rn.TipoCriterioID
                                };

                                intCriterioIDID = cnx.QuerySingleOrDefault<int>("getCriterioIDMax", paramGetCriterioNotaX, transaction: tsCn);

                                intCriterioIDID = (intCriterioIDID == 0) ? 1 : intCriterioIDID;

                                var paramCriterioNotaCorte = new
                                {
                                    _RegistroNotaID = _RegistroNotaID,
                                    _UnidadID = rn.UnidadID,
                                    _CriterioID = intCriterioIDID,
                                    _DescripcionCriterio = rn.DescripcionCriterio,
                                    _TipoCriterioID = rn.TipoCriterioID,
                                    _IndicadorCompetenciaID = rn.IndicadorCompetenciaID,
                                    _FechaProgramada = (rn.FechaProgramada.Year == 1) ? DateTime.Today : rn.FechaProgramada,
                                    _EmpresaID = appSession.EmpresaID,
                                    _UsuarioID = appSession.UsuarioID
                                };

                                // The id returned here links the task or quiz below to the
                                // criterion that was just created.
                                int criterioNotaID = cnx.QuerySingleOrDefault<Int32>("setCriterioNotaCorteX", paramCriterioNotaCorte, transaction: tsCn);

                                if (rn.TareaID > 0)
                                {
                                    // The reset flag is the text of the Si value, matching how the
                                    // other yes/no settings in this class are compared.
                                    var parameters3 = new { _RegistroNotaID = _RegistroNotaID, _CriterioID = criterioNotaID, _TareaID = rn.TareaID, _Reset = CPGlo.Gn_SiNo.Si.ToString() };
                                    cnx.Execute("setEvaluacionCriterioTarea", parameters3, transaction: tsCn);
                                }

                                if (rn.QuizID > 0)
                                {
                                    var parameters3 = new { _RegistroNotaID = _RegistroNotaID, _CriterioID = criterioNotaID, _QuizID = rn.QuizID, _Reset = CPGlo.Gn_SiNo.Si.ToString() };
                                    cnx.Execute("setEvaluacionCriterioQuiz", parameters3, transaction: tsCn);
                                }
                            }
                        }
                        else
                        {
                            // Validation has already rejected a null or blank description, so Trim
                            // cannot throw here.
                            var parameters = new { _IndicadorCompetenciaID = rn.IndicadorCompetenciaID, _DescripcionCriterio = rn.DescripcionCriterio.Trim(), _CriterioID = rn.CriterioID };
                            cnx.Execute("setUpdateIndicadorCompetencia", parameters, transaction: tsCn);
                        }

                        // The commit is reached only after every branch step has succeeded.
                        tsCn.Commit();
                    }
                    catch (Exception ex)
                    {
                        // The message is prefixed with a general save error, followed by the inner
                        // exception's message when there is one.
                        appSession.ErrorMsg.Add("Error al tratar de grabar los datos." + (ex.InnerException == null ? ex.Message : ex.InnerException.Message));
                        // Rolls back before returning; leaving the using block then disposes the
                        // connection.
                        tsCn.Rollback();
                        return false;
                    }
                }

                // Reached only after a successful commit.
                return true;
            }
            // Validation failed, and its messages remain in ErrorMsg for the caller.
            return false;
        }

        #endregion Grabar Registro de nota y Unidad <Fin>
    }
}
