/*
 * Supports student enrollment by building per-student subject lists for group enrollment, finding
 * pending subjects, reading enrollment records, proposing the next semester's plan for online
 * enrollment and checking a new enrollment against existing ones. Data comes from stored
 * procedures or inline SQL run through Dapper, on a connection chosen by appSession.EmpresaID, and
 * from the CNReportes, CNCarrera, CNHistoria, CNPeriodo and CNPlanEstudios classes. The online
 * method reports problems through appSession.ErrorMsg. The validation method returns an empty
 * string when it finds no conflict.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using CPE;
using Mapster;
using System.Linq;
using System.Transactions;
using CAIDE = PeldeZa;

namespace AppNeg
{
    public partial class CNMatricula
    {
        #region
        /// <summary>
        /// Reads the offered subjects once for the whole group and reads all students' grade
        /// history and enrolled subjects in one call each. It then narrows those rows to each
        /// student and calls mpMateriasParaMatricular per student. Results are grouped by student
        /// in the order of listaAlumnosID.
        /// </summary>
        public List<ENTGetMateriasParaMatricular_Result> mpMateriasParaMatricularGrupal(short periodoID, byte semestreID, short carreraID, byte turnoID, string seccionID, List<ENTAlumno> listaAlumnosID)
        {
            CNReportes obtjReportes = new CNReportes(appSession);
            string vl_AlumnosID = string.Empty;

            foreach (ENTAlumno item in listaAlumnosID)
            {
                // Builds the ID list with a trailing comma, e.g. students 5, 9 and 12 give
                // "5,9,12,".
                vl_AlumnosID += item.AlumnoID.ToString() + ",";
            }
            // An empty student list leaves the string empty, and Substring(0, -1) would throw, so
            // trimming the last comma is guarded.
            if (vl_AlumnosID != string.Empty)
            {
                vl_AlumnosID = vl_AlumnosID.Substring(0, vl_AlumnosID.Length - 1);
            }

            List<ENTGetMateriasParaMatricular_Result> listaMateriasParaMatricular = new List<ENTGetMateriasParaMatricular_Result>();
            List<ENTGetNotasMateriasAlumnoHistorico_Result> listaNotasMateriasAlumnoHistorico = new List<ENTGetNotasMateriasAlumnoHistorico_Result>();

            // Both queries share this connection, which is disposed when the using block ends.
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaMateriasParaMatricular.AddRange(connection.Query<ENTGetMateriasParaMatricular_Result>("spGetMateriasParaMatricular", new { periodoID, semestreID, carreraID, turnoID, seccionID, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
                // The comma-separated ID string is passed in the parameter named xmlAlumnosID.
                listaNotasMateriasAlumnoHistorico.AddRange(connection.Query<ENTGetNotasMateriasAlumnoHistorico_Result>("spGetNotasMateriasAlumnoHistorico", new { xmlAlumnosID = vl_AlumnosID, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());
            }

            // Mapster maps the report rows into the entity type this class works with.
            List<ENTGetMateriasMatriculadasAlumno_Result> listaMateriasMatriculadasAlumno = obtjReportes.mpMateriasMatriculadasXIDMultiple(periodoID, carreraID, semestreID, vl_AlumnosID, string.Empty).Adapt<List<ENTGetMateriasMatriculadasAlumno_Result>>();

            List<ENTGetMateriasParaMatricular_Result> listaRetorno = new List<ENTGetMateriasParaMatricular_Result>();
            foreach (var alumnoItem in listaAlumnosID)
            {
                // Filtering is done in memory, so the per-student subsets come from the single
                // bulk reads above.
                var notasMateriasAlumnoHistorico = listaNotasMateriasAlumnoHistorico.Where(x => x.AlumnoID == alumnoItem.AlumnoID).ToList();
                var MateriasMatriculadasAlumno = listaMateriasMatriculadasAlumno.Where(x => x.AlumnoID == alumnoItem.AlumnoID).ToList();

                foreach (var item in mpMateriasParaMatricular(periodoID, semestreID, carreraID, turnoID, seccionID, alumnoItem.AlumnoID, listaMateriasParaMatricular, notasMateriasAlumnoHistorico, MateriasMatriculadasAlumno))
                {
                    // Copies only the listed properties and stamps the current student's AlumnoID,
                    // so rows for different students stay distinguishable in the combined list.
                    var ent = new ENTGetMateriasParaMatricular_Result
                    {
                        AlumnoID = alumnoItem.AlumnoID,
                        PeriodoID = item.PeriodoID,
                        CarreraID = item.CarreraID,
                        SemestreID = item.SemestreID,
                        TurnoID = item.TurnoID,
                        SeccionID = item.SeccionID,
                        MateriaID = item.MateriaID,
                        NombreMateria = item.NombreMateria,
                        DocenteID = item.DocenteID,
                        NombreDocente = item.NombreDocente,
                        NombreEstado = item.NombreEstado,
                        EstadoMateriaID = item.EstadoMateriaID
                    };
                    listaRetorno.Add(ent);
                };
            }
            return listaRetorno;
        }


        /// <summary>
        /// Returns the student's history rows counted as pending. A row is kept when it has no
        /// final average or an average below the career's minimum passing grade, its grade state is
        /// unprocessed, and it belongs only to the study plan. Rows are then dropped when the same
        /// semester and subject also appear as a row not limited to the plan.
        /// </summary>
        public List<ENTGetNotasMateriasAlumnoHistorico_Result> mpObtenerMateriasCargoParaMatricular(int _AlumnoID, short carreraID)
        {
            CNSistema obtCNSistema = new CNSistema(appSession);
            CNCarrera obtCNCarrera = new CNCarrera(appSession);
            // A minimum outside 0–255 makes Convert.ToByte throw.
            byte notaMinimaAprobatoria = Convert.ToByte(obtCNCarrera.mpObtenerNotaMinimaAprobatoria(carreraID));
            List<ENTGetNotasMateriasAlumnoHistorico_Result> listaMaterias = new List<ENTGetNotasMateriasAlumnoHistorico_Result>();
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaMaterias.AddRange(cnx.Query<ENTGetNotasMateriasAlumnoHistorico_Result>("spGetNotasMateriasAlumnoHistorico", new { xmlAlumnosID = Convert.ToInt32(_AlumnoID), empresaID = string.Empty }, commandType: CommandType.StoredProcedure).ToList());
            }
            // With a minimum of 60, averages of 55 and null are kept and 60 is dropped.
            List<ENTGetNotasMateriasAlumnoHistorico_Result> listaNotasMateriasAlumnoHistorico = listaMaterias.Where(x => (x.PromedioFinal == null || x.PromedioFinal < Convert.ToDecimal(notaMinimaAprobatoria)) && x.EstadoNota == (byte)CNEnumeraciones.enEstadoNota.enSinprocesar && x.SoloEnPlanEstudios == true).ToList();
            for (int i = 0; i < listaNotasMateriasAlumnoHistorico.Count; i++)
            {
                // Matches other history rows with the same SemestreMateria and MateriaID but
                // SoloEnPlanEstudios false.
                if (listaMaterias.Where(x => x.SemestreMateria == listaNotasMateriasAlumnoHistorico[i].SemestreMateria && x.MateriaID == listaNotasMateriasAlumnoHistorico[i].MateriaID && x.SoloEnPlanEstudios == false).ToList().Count > 0)
                {
                    listaNotasMateriasAlumnoHistorico.RemoveAt(i);
                    // RemoveAt shifts the next row into index i, so stepping back keeps the loop
                    // from skipping it.
                    i--;
                }
            }
            return listaNotasMateriasAlumnoHistorico;
        }

        /// <summary>
        /// Narrows the given pending list to one semester. When nothing remains, it refreshes the
        /// student's grade history for that semester and reloads the pending list with the other
        /// overload. The refresh runs only if the student has an enrollment in that semester. The
        /// reload happens either way, so the result can still be empty.
        /// </summary>
        public List<ENTGetNotasMateriasAlumnoHistorico_Result> mpObtenerMateriasCargoParaMatricular(short _CarreraID, byte _SemestreID, int _AlumnoID, List<ENTGetNotasMateriasAlumnoHistorico_Result> _ListaMaterias)
        {
            var listaNotasMateriasAlumnoHistorico = _ListaMaterias.Where(x => x.SemestreMateria == _SemestreID).ToList();

            if (listaNotasMateriasAlumnoHistorico.Count == 0)
            {
                CNHistoria obtHistoria = new CNHistoria(appSession);


                var listaMatriculasAlumnoTMP = new List<ENTMatricula>();
                using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Period and enrollment IDs of 0 are sent, and the semester is filtered here
                    // in memory.
                    listaMatriculasAlumnoTMP.AddRange(cnx.Query<ENTGetMatriculasAlumno_Result>("spGetMatriculasAlumno", new { alumnoID = _AlumnoID, periodoID = 0, matriculaID = 0, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).Where(x => x.SemestreID == _SemestreID).ToList().Adapt<List<ENTMatricula>>());
                }

                if (listaMatriculasAlumnoTMP.Count > 0)
                {
                    // Uses the period of the first matching row in the order the procedure returns
                    // them.
                    short _PeriodoID = Convert.ToInt16(listaMatriculasAlumnoTMP[0].PeriodoID);
                    obtHistoria.mlProcesoActualizacionNota(_PeriodoID, _CarreraID, _SemestreID, 0, string.Empty, _AlumnoID, CNEnumeraciones.enProcesoHistorial.enPorAlumno);
                }
                listaNotasMateriasAlumnoHistorico = mpObtenerMateriasCargoParaMatricular(_AlumnoID, _CarreraID).Where(x => x.SemestreMateria == _SemestreID).ToList();
            }

            return listaNotasMateriasAlumnoHistorico;
        }

        #endregion

        #region  Sobre Matricula

        /// <summary>
        /// SingleOrDefault gives null when the student has no row and throws if the procedure
        /// returns more than one.
        /// </summary>
        public ENTGetUltimaMatriculaAlumno_Result mpInformacionMatricula(int _AlumnoID)
        {            
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return connection.Query<ENTGetUltimaMatriculaAlumno_Result>("spGetUltimaMatriculaAlumno", new { @alumnoID = _AlumnoID, @empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
        }

        public List<ENTGetMatriculasAlumno_Result> mpMatriculasAlumno(int _AlumnoID, short _PeriodoID, int _MatriculaID)
        {
            using (var connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return connection.Query<ENTGetMatriculasAlumno_Result>("spGetMatriculasAlumno", new { alumnoID = _AlumnoID, periodoID = _PeriodoID, matriculaID = _MatriculaID, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Lists a student's enrollments, newest period first, optionally limited to one career.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpMatriculasAlumnoXCarrera(int _AlumnoID, short carreraID)
        {
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Opening explicitly keeps one session open, so the SET ANSI_WARNINGS statement
                // applies to the query that follows on the same connection.
                cnx.Open();
                cnx.Execute("set ANSI_WARNINGS off");

                // DISTINCT removes repeated rows from the joins. The inner join drops enrollments
                // whose CarreraID is not in tCarreras. The left join keeps enrollments without a
                // shift, leaving NombreTurno null.
                string vl_SQL = "SELECT distinct" +
                                   "      M.MatriculaID" +
                                   "      ,M.PeriodoID" +
                                   "      ,M.AlumnoID" +
                                   "      ,M.TipoGestion" +
                                   "      ,M.CondicionMatricula" +
                                   "      ,M.EstadoMatricula" +
                                   "      ,M.FechaRegistro" +
                                   "      ,M.CarreraID" +
                                   "      ,C.NombreCarrera" +
                                   "      ,M.SemestreID" +
                                   "      ,M.TurnoID" +
                                   "      ,T.NombreTurno" +
                                   "      ,M.SeccionID" +
                                   "      ,M.ModalidadID" +
                                   "      ,M.NombreModalidad" +
                                   "  FROM [dbo].[vMatriculas] as M" +
                                   "	 join tCarreras AS C on C.CarreraID = M.CarreraID" +
                                   "  left join tTurnos as T  on T.TurnoID = M.TurnoID" +
                                   "  WHERE M.AlumnoID = @alumnoID" +
                                   (carreraID > 0 ? " and C.CarreraID = @carreraID" : string.Empty) +
                                   "  ORDER BY PeriodoID desc";

                List<ENTGetMatriculasAlumno_Result> listaRetorno = cnx.Query<ENTGetMatriculasAlumno_Result>(vl_SQL, new { empresaID = appSession.EmpresaID, alumnoID = _AlumnoID, carreraID }).ToList();

                return listaRetorno;
            }
        }

        /// <summary>
        /// Returns all of the student's enrollments, narrowed to the careers the current user has
        /// permissions for.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpMatriculasAlumno(int _AlumnoID)
        {
            List<ENTGetMatriculasAlumno_Result> listaRetorno;
            using (var cnx = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                listaRetorno = cnx.Query<ENTGetMatriculasAlumno_Result>("spGetMatriculasAlumno", new { alumnoID = _AlumnoID, periodoID = 0, matriculaID = 0, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }

            CNCarrera obtCarrera = new CNCarrera(appSession);

            var listaPermisosCarrera = obtCarrera.mpObtenerPermisosCarrera(appSession.UsuarioID);

            // A user with no career permission rows gets the unfiltered list.
            if (listaPermisosCarrera.Count > 0)
            {

                // Permitted careers come first, and rows with CarreraID 0 are appended after them.
                // For example, permissions {3} over enrollments in careers 3, 5 and 0 return the 3
                // row, then the 0 row.
                List<ENTGetMatriculasAlumno_Result> lista1 = listaRetorno.Where(x => listaPermisosCarrera.Select(y => y.CarreraID).ToList().Contains(x.CarreraID)).ToList();
                List<ENTGetMatriculasAlumno_Result> lista2 = listaRetorno.Where(x => x.CarreraID == 0).ToList();
                if (lista2.Count > 0)
                {
                    lista1.AddRange(lista2);
                }
                return lista1;
            }
            return listaRetorno;
        }

        /// <summary>
        /// Proposes the study-plan rows for the semester after the student's highest semestralized
        /// enrollment, for the default open period. It returns an empty list when there is no
        /// semestralized enrollment, when any failing grade exists, or when no plan matches. Only
        /// the last two cases add a message.
        /// </summary>
        public List<ENTGetPlanEstudiosPorPeriodo_Result> mpMatriculasAlumnoParaOnline(int alumnoID, List<ENTGetMatriculasAlumno_Result> datos, short carreraID)
        {
            // Clearing first means any message in ErrorMsg after the call came from this call.
            appSession.ErrorMsg.Clear();

            CNPlanEstudios obtPlanEstudios = new CNPlanEstudios(appSession);
            CNHistoria obtNotaAlumno = new CNHistoria(appSession);
            CNCarrera obtCarrera = new CNCarrera(appSession);
            CNPeriodo obtPeriodo = new CNPeriodo(appSession);
            int vl_NotaMinimaAprobatoria = 0;
            List<CAIDE.ENTGetCarrera_Result> listaCarreras = obtCarrera.mpObtenerCarrerasXIDBD(carreraID).ToList();
            if (listaCarreras.Count > 0)
            {
                // Stays 0 when the career is not found.
                vl_NotaMinimaAprobatoria = listaCarreras[0].CNFNotaMinimaAprobatoria;
            }
            List<ENTGetMatriculasAlumno_Result> datos2 = datos.Where(x => x.TipoGestion == CNEnumeraciones.enTipoMatricula.enSemestralizado).ToList();
            if (datos2.Count == 0) return new List<ENTGetPlanEstudiosPorPeriodo_Result>();

            byte vl_semestreMayor = datos2.Max(x => x.SemestreID);
            short vl_PeriodoID = 0;

            List<ENTPeriodo> listaPeriodo = obtPeriodo.mpObtenerPeriodosAbiertosXDefecto();

            if (listaPeriodo.Count > 0)
            {
                // The first default open period is used. With none open, the period stays 0.
                vl_PeriodoID = listaPeriodo[0].PeriodoID;
            }

            // Refreshes the student's grade history before reading it, so the failing-grade check
            // uses current averages.
            obtNotaAlumno.mlProcesoActualizacionNotaXAlumno(vl_PeriodoID, carreraID, 0, 0, string.Empty, alumnoID, CNEnumeraciones.enProcesoHistorial.enPorAlumno, CNEnumeraciones.enTipoReporte.enReportePorAlumno);
            var lstNotaMaterias = obtNotaAlumno.mpObtenerHistorialAlumno(0, 0, carreraID, 0, 0, string.Empty, alumnoID);

            if (lstNotaMaterias.Count > 0)
            {
                List<CAIDE.ENTGetAlumnoHistorial_Result> listaNotaMunicipal;


                // For company "MZF", a subject without a final average also counts as failing.
                // Elsewhere a null average compares as false and is ignored.
                if (appSession.EmpresaID == "MZF")
                {
                    listaNotaMunicipal = lstNotaMaterias.Where(x => x.PromedioFinal == null || x.PromedioFinal < vl_NotaMinimaAprobatoria).ToList();
                }
                else
                {
                    listaNotaMunicipal = lstNotaMaterias.Where(x => x.PromedioFinal < vl_NotaMinimaAprobatoria).ToList();
                }
                if (listaNotaMunicipal.Count > 0)
                {
                    appSession.ErrorMsg.Add("La matricula no se puede hacer porque hay notas desaprobatorias");
                    return new List<ENTGetPlanEstudiosPorPeriodo_Result>();
                }
            }

            List<ENTGetPlanEstudiosPorPeriodo_Result> listaPlanXPeriodo = obtPlanEstudios.mpObtenerPlanesSegunPeriodo(vl_PeriodoID, carreraID, string.Empty);

            // The highest semester plus one, e.g. 4 gives 5. A highest semester of 255 would
            // overflow the byte and throw.
            byte semestre = Convert.ToByte(vl_semestreMayor + 1);

            // Keeps one row per PlanEstudiosID, the first in list order, among plan-only rows of
            // the target semester.
            var listaRegistro = listaPlanXPeriodo.Where(x => x.SoloEnPlanEstudios == true && x.SemestreID == semestre).GroupBy(p => new { p.PlanEstudiosID }).Select(g => g.FirstOrDefault()).ToList();

            // The message is added, but the empty list is still returned.
            if (listaRegistro.Count == 0) { appSession.ErrorMsg.Add("No se tiene color de semestre seleccionado"); }

            return listaRegistro;
        }




        /// <summary>
        /// Checks a proposed enrollment against the student's enrollments in the same period. It
        /// returns an empty string when nothing conflicts. Each check overwrites _Mensaje, so when
        /// several conflicts exist, the message of the last matching check is returned.
        /// </summary>
        public string mpValidarMatricula(int _AlumnoID, string _TipoGestion, string _CondicionMatricula, short _PeriodoID, short _CarreraID, byte _SemestreID, byte _TurnoID, string _SeccionID)
        {
            CNSistema obtSistema = new CNSistema(appSession);
            // Loads every enrollment of the student in the period (matriculaID 0). Each Where
            // below filters the result of the previous one, except the repeat-condition checks,
            // which filter the original list.
            List<ENTGetMatriculasAlumno_Result> listaMatriculasAlumno = mpMatriculasAlumno(_AlumnoID, _PeriodoID, 0);
            List<ENTGetMatriculasAlumno_Result> listaMatriculasPeriodo = listaMatriculasAlumno;

            string _Mensaje = string.Empty;
            if (_TipoGestion == CNEnumeraciones.enTipoMatricula.enSemestralizado)
            {
                if (_CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRegular)
                {
                    // When this setting is SI, the career check below runs on the already-narrowed
                    // list. For an existing enrollment in semester 2, career 7, a new one in
                    // semester 3, career 7 gives no message with the setting on, but gives the
                    // career message with it off.
                    if (obtSistema.cgValidaSemestresEnPeriodo == CNEnumeraciones.enSINO.enSI)
                    {
                        listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.SemestreID == _SemestreID).ToList();
                        if (listaMatriculasAlumno.Count > 0)
                        {
                            _Mensaje = "Ya hay una matricula en este semestre en este periodo.";
                        }
                    }
                    listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.CarreraID == _CarreraID).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "Ya hay una matricula en esta carrera en este periodo.";
                    }
                }
                else
                {
                    // The regular check narrows the list, but the repeat check below starts again
                    // from the whole period.
                    listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRegular).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "No se puede poner condici贸n de repitente ya que tiene una matricula regular en este periodo.";
                    }
                    listaMatriculasAlumno = listaMatriculasPeriodo.Where(x => x.CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRepitente).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "No se puede poner condici贸n de repitente ya que tiene una matricula regular en este periodo.";
                    }
                }
            }
            else
            {
                if (_CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRegular)
                {
                    listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.TipoGestion == CNEnumeraciones.enTipoMatricula.enPorCiclo && x.CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRegular).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "Ya hay una matricula en este periodo.";
                    }
                    // Works on the rows left by the previous filter, so the career message needs a
                    // by-cycle regular enrollment in the same career.
                    listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.TipoGestion == CNEnumeraciones.enTipoMatricula.enPorCiclo && x.CarreraID == _CarreraID).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "Ya hay una matricula en esta carrera en este periodo.";
                    }


                }
                else
                {
                    listaMatriculasAlumno = listaMatriculasAlumno.Where(x => x.TipoGestion == CNEnumeraciones.enTipoMatricula.enPorCiclo && x.CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRegular).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "No se puede poner condici贸n de repitente ya que tiene una matricula regular en este periodo.";
                    }
                    // Like the semestralized branch, the repeat check reads the whole period
                    // rather than the narrowed list.
                    listaMatriculasAlumno = listaMatriculasPeriodo.Where(x => x.TipoGestion == CNEnumeraciones.enTipoMatricula.enPorCiclo && x.CondicionMatricula == CNEnumeraciones.enCondicionMatricula.enRepitente).ToList();
                    if (listaMatriculasAlumno.Count > 0)
                    {
                        _Mensaje = "Ya hay una matricula en este periodo.";
                    }
                }
            }

            return _Mensaje;
        }

        #endregion

    }

}
