/*
 * Builds report rows for grade records, expense reports and an evaluation register, using Dapper
 * to run stored procedures on a connection string chosen by the session's company ID. The
 * grade-record methods can skip the database and filter a list the caller already holds. The
 * evaluation register merges enrollment, attendance, curriculum and study-plan data fetched
 * through other business classes. Every query also passes the session's company ID as pCompania.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PeldeZa;

using Dapper;

using System.Data.SqlClient;
using System.Data;

namespace AppNeg
{
    public partial class CNReportes
    {

        /// <summary>
        /// Returns the validation grade rows for one student. When _RegistroNotasConvalidacion is
        /// null, the stored procedure is run with all filters. Otherwise the given list is filtered
        /// by AlumnoID only, ignoring the other filter arguments.
        /// </summary>
        public List<ENTGetRegistroNotaConvalidacion_Result> mpObtenerRegistroNotasConvalidacion(short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID, List<ENTGetRegistroNotaConvalidacion_Result> _RegistroNotasConvalidacion)
        {
            List<ENTGetRegistroNotaConvalidacion_Result> oLista = new List<ENTGetRegistroNotaConvalidacion_Result>();

            var parms = new
            {
                pPeriodoID = _PeriodoID,
                pSemestreID = _SemestreID,
                pCarreraID = _CarreraID,
                pMateriaID = _MateriaID,
                pTurnoID = _TurnoID,
                pSeccionID = String.IsNullOrEmpty(_SeccionID) ? "-1" : _SeccionID,
                pAlumnoID = _AlumnoID,
                pCompania = appSession.EmpresaID
            };

            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // With a supplied list, the connection object is still built but no query runs on
                // it.
                if (_RegistroNotasConvalidacion == null)
                {
                    oLista.AddRange(conn.Query<ENTGetRegistroNotaConvalidacion_Result>("mpRepGetRegistroNotasConvalidacionPorAlumno", parms, null, buffered: true, commandType: System.Data.CommandType.StoredProcedure).ToList());
                }
                else
                {
                    // Rows whose AlumnoID differs are dropped; an empty or non-matching list
                    // yields an empty result.
                    oLista.AddRange(_RegistroNotasConvalidacion.Where(delegate (ENTGetRegistroNotaConvalidacion_Result _ERNC)
                                                                                                {
                                                                                                    return _ERNC.AlumnoID == _AlumnoID;
                                                                                                }).ToList());
                }
            }

            return oLista;
        }

        /// <summary>
        /// Same pattern as the validation method, with a unit filter sent as pUnidadMaterialID. The
        /// cached path filters only by AlumnoID, so the unit and other arguments have no effect
        /// there.
        /// </summary>
        public List<ENTGetRegistroNotasSubsanacion_Result> mpObtenerRegistroNotasSubsanacion(short _PeriodoID, byte _SemestreID, short _CarreraID, short _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID, byte _UnidadID, List<ENTGetRegistroNotasSubsanacion_Result> _RegistroNotasSubsanacion)
        {
            List<ENTGetRegistroNotasSubsanacion_Result> oLista = new List<ENTGetRegistroNotasSubsanacion_Result>();

            var parms = new
            {
                pPeriodoID = _PeriodoID,
                pSemestreID = _SemestreID,
                pCarreraID = _CarreraID,
                pMateriaID = _MateriaID,
                pTurnoID = _TurnoID,
                pSeccionID = String.IsNullOrEmpty(_SeccionID) ? "-1" : _SeccionID,
                pUnidadMaterialID = _UnidadID,
                pAlumnoID = _AlumnoID,
                pCompania = appSession.EmpresaID
            };

            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // A null list triggers the per-unit, per-student stored procedure; any non-null
                // list, even an empty one, is used instead.
                if (_RegistroNotasSubsanacion == null)
                {
                    oLista.AddRange(conn.Query<ENTGetRegistroNotasSubsanacion_Result>("mpRepGetRegistroNotasSubsanacionPorUnidadPorAlumno", parms, null, buffered: true, commandType: System.Data.CommandType.StoredProcedure).ToList());
                }
                else
                {
                    oLista.AddRange(_RegistroNotasSubsanacion.Where(delegate (ENTGetRegistroNotasSubsanacion_Result _ERNS)
                                                                                                {
                                                                                                    return _ERNS.AlumnoID == _AlumnoID;
                                                                                                }).ToList());
                }
            }

            return oLista;
        }

        /// <summary>
        /// Loads the expense-report lines for a request and recomputes each line's Importe in
        /// memory. Whatever Importe the procedure returned is replaced.
        /// </summary>
        public List<ENTGetRendicion_Result> mpObtenerRendicion(string _SolicitudID)
        {
            CNSistema oCNSistema = new CNSistema(appSession);
            _ = oCNSistema.cgPorcentajeIGV;
            List<ENTGetRendicion_Result> oLista = new List<ENTGetRendicion_Result>();

            var parms = new
            {
                pSolicitudID = _SolicitudID,
                pCompania = appSession.EmpresaID
            };


            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The results are buffered into the list before the connection is disposed, so the
                // loop below runs without an open connection.
                oLista.AddRange(conn.Query<ENTGetRendicion_Result>("mpRepGetRendicion", parms, null, buffered: true, commandType: System.Data.CommandType.StoredProcedure).ToList());
            }

            foreach (ENTGetRendicion_Result objRendicion in oLista)
            {
                // For example, Cantidad 3 and MonACobrarPrecio 12.50 give Importe 37.50.
                objRendicion.Importe = objRendicion.Cantidad * objRendicion.MonACobrarPrecio;
            }

            return oLista;
        }

        /// <summary>
        /// Runs the same procedure as mpObtenerRendicion but returns the rows unchanged, with
        /// Importe exactly as the database sent it.
        /// </summary>
        public List<ENTGetRendicion_Result> mpObtenerRendicionBD(string _SolicitudID)
        {
            List<ENTGetRendicion_Result> oLista = new List<ENTGetRendicion_Result>();

            var parms = new
            {
                pSolicitudID = _SolicitudID,
                pCompania = appSession.EmpresaID
            };


            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                oLista.AddRange(conn.Query<ENTGetRendicion_Result>("mpRepGetRendicion", parms, null, buffered: true, commandType: System.Data.CommandType.StoredProcedure).ToList());
            }

            return oLista;
        }

        //Reporte: Registro de evaluacion
        public List<ENTRepRegistroEvaluacion> mpObtenerRegistroEvaluacion(PlanBasicoAux planBasicoAux)
        {
            // Builds one report row per enrolled student (regular and withdrawn) for the section
            // described by planBasicoAux.
            List<ENTRepRegistroEvaluacion> oLista = new List<ENTRepRegistroEvaluacion>();
            CNMatricula oCNMatricula = new CNMatricula(appSession);
            CNAsistencias oCNAsistencia = new CNAsistencias(appSession);
            CNSistema oCNSistema = new CNSistema(appSession);
            CNPensun oCNPensun = new CNPensun(appSession);
            CNPlanEstudios oCNPlanEstudios = new CNPlanEstudios(appSession);

            // obtener la mencion
            string mencion = string.Empty;

            // obtener los datos
            var listaAlumnos = oCNMatricula.mpTraerListaAlumnosMatricula(planBasicoAux.PeriodoID, planBasicoAux.SemestreID, planBasicoAux.CarreraID, planBasicoAux.MateriaID, planBasicoAux.TurnoID, planBasicoAux.SeccionID, CNEnumeraciones.enEstadoMatricula.enRegularesRetirados);
            // Attendance is fetched once for the whole section with student 0 and matched per
            // student in the loop.
            var listaAsistencias = oCNAsistencia.mpObtenerRegistroAsistenciasConPorcentaje(planBasicoAux.PeriodoID, planBasicoAux.SemestreID, planBasicoAux.CarreraID, planBasicoAux.MateriaID, planBasicoAux.TurnoID, planBasicoAux.SeccionID, 0, null, CNAsistencias.enDesdeFormularioOReporte.enFormulario);
            var listaPensun = oCNPensun.mpObtenerMallaCurricularAll(0);
            var listaPlanEstudios = oCNPlanEstudios.mpObtenerDetallePlanEstudiosTodosCampos(planBasicoAux.PeriodoID, planBasicoAux.SemestreID, planBasicoAux.CarreraID, planBasicoAux.MateriaID, planBasicoAux.TurnoID, planBasicoAux.SeccionID).ToList();

            // Without a study-plan row there is no header data, so the method returns an empty
            // list even if students exist.
            if (listaPlanEstudios.Count > 0)
            {
                // The track name comes from the first curriculum row whose PensunID matches; if
                // none match, mencion stays empty.
                var listaPensun1 = listaPensun.Where(_p => _p.PensunID == planBasicoAux.PensunID).ToList();
                if(listaPensun1.Count > 0)
                {
                    mencion = listaPensun1[0].Mencion;
                }
            }
            else
                return new List<ENTRepRegistroEvaluacion>();

            // recorrer lista
            for (int i = 0; i < listaAlumnos.Count; i++)
            {
                ENTRepRegistroEvaluacion item = new ENTRepRegistroEvaluacion();
                item.NombresCompletosAlumno = listaAlumnos[i].NombresAlumno;
                item.Mencion = mencion;
                // Every row repeats the header fields of the first study-plan row; indexing [0] is
                // only reached after the count check above.
                item.NombrePeriodo = listaPlanEstudios[0].NombrePeriodo;
                item.NombreMateria = listaPlanEstudios[0].NombreMateria;
                item.NombreCarrera = listaPlanEstudios[0].NombreCarrera;
                item.NombreSemestre = listaPlanEstudios[0].TituloModulo;
                item.NombreTurno = listaPlanEstudios[0].NombreTurno;
                item.AliasSeccion = listaPlanEstudios[0].AliasSeccion;
                item.CantCreditosMateria = listaPlanEstudios[0].CreditosMateria;

                // The teacher lookup runs once per student, always with the same DocenteID from
                // the first plan row.
                CNPersonal oCNPersonal_1 = new CNPersonal(appSession);
                ENTPersonal oENTPersonal_1 = oCNPersonal_1.mpObtenerPersonalPorID(listaPlanEstudios[0].DocenteID);
                item.NombreDocente = oENTPersonal_1.NombresCompletosPersonal;
                // This overwrites the credit count set a few lines above, so the value from
                // planBasicoAux is the one kept.
                item.CantCreditosMateria = planBasicoAux.CantCreditosMateria;

                // Students whose enrollment state is "01" are labeled RETIRADO and skip the
                // attendance check.
                if (listaAlumnos[i].EstadoMatriculaID == "01")
                {
                    item.DescripcionEstadoMatricula = "RETIRADO";
                }
                else
                {
                    // The permitted-absence threshold is 100 minus the configured absence
                    // percentage. For example, a setting of 30 gives 70.
                    int _porfaltasPermitidas = 100 - Convert.ToInt32(oCNSistema.cgPorcentajeInasistencias);
                    // Only the first attendance row found for the student is compared below.
                    List<ENTGetRegistroAsistencias_Result> _objRegistroAsistencias = listaAsistencias.Where(_a => _a.AlumnoID == listaAlumnos[i].AlumnoID).ToList();
                    if (_objRegistroAsistencias.Count > 0)
                    {
                        // With threshold 70, an absence percentage of 80 sets "ORD."; 70 or less
                        // leaves the description unset.
                        if (Convert.ToInt32(_objRegistroAsistencias[0].PorcentejaInasistencia) > _porfaltasPermitidas)
                        {
                            item.DescripcionEstadoMatricula = "ORD.";
                        }
                    }
                    else
                    {
                        // A student with no attendance rows at all is labeled "EX.".
                        item.DescripcionEstadoMatricula = "EX.";
                    }
                }

                // Each student produces exactly one row, so the output order follows the
                // enrollment list.
                oLista.Add(item);
            }

            return oLista;
        }

    }
}
