/*
 * Enrollment business logic that runs stored procedures through Dapper, opening a separate SQL
 * connection for each call from the company ID in the session. The delete, free-enrollment update
 * and returning-students methods catch failures, add the message to appSession.ErrorMsg and return
 * false or an empty or partial list. The other list methods let exceptions reach the caller. Two
 * methods combine query results with lookup lists held in memory: one decides which students of a
 * group are selected for the payroll, the other fills names and descriptions on enrollment rows
 * across several periods.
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
    public partial class CNMatricula
    {
        public List<ENTGetListaAlumnos_Result> lMailsAlumnosMatricula = new List<ENTGetListaAlumnos_Result>();
        private List<ENTGetListaAlumnos_Result> enrolledStudents;
        /// <summary>
        /// Static, so one value is shared by every instance of the class and every thread that uses
        /// it.
        /// </summary>
        public static string gNombreAlumnoProcesadoTemporal;
        /// <summary>
        /// Creación del objeto: CNMatricula
        /// </summary>
        /// <param name="sessionApp"></param>
        public CNMatricula(AppSession sessionApp)
        {
            // The session supplies EmpresaID, used both to build each connection string and as the
            // AuxiliarID parameter, and the ErrorMsg list that the catching methods append to.
            appSession = sessionApp;
            appResult = new AppResult();
        }

        private AppSession _appSession;
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        private AppResult _appResult;
        public AppResult appResult
        {
            get { return _appResult; }
            set { _appResult = value; }
        }

        /// <summary>
        /// Sends the enrollment detail keys from _PBA to spMatricula and returns true when no
        /// exception occurs. mpActualizarAMatriculaLibre calls the same procedure name with a
        /// different set of parameters.
        /// </summary>
        public bool mpEliminarMatriculaDetalle(PlanBasicoAux _PBA)
        {
            bool blnRpta;
            SqlConnection _connection;

            try
            {
                _connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID));
                // Dapper opens the closed connection for the call, and the using block disposes it
                // even when Execute throws.
                using (_connection)
                {
                    _connection.Execute(CNStoreProcedure.spMatricula, new
                    {
                        MatriculaID = _PBA.MatriculaID,
                        PeriodoID = _PBA.PeriodoID,
                        CarreraID = _PBA.CarreraID,
                        SemestreID = _PBA.SemestreID,
                        TurnoID = _PBA.TurnoID,
                        SeccionID = _PBA.SeccionID,
                        AlumnoID = _PBA.AlumnoID,
                        MateriaID = _PBA.MateriaID,
                    }, null, null, CommandType.StoredProcedure);
                }
                blnRpta = true;
            }
            catch (Exception ex)
            {
                // Only one level of nesting is checked: the inner exception's message is stored
                // when there is one, otherwise the outer message.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                blnRpta = false;
            }

            return blnRpta;
        }

        /// <summary>
        /// Returns false without touching the database when carreraID or alumnoID is zero, and adds
        /// no error message in that case. For example, carreraID 0 with alumnoID 15 returns false
        /// at once.
        /// </summary>
        public bool mpActualizarAMatriculaLibre(short carreraID, int alumnoID, bool matriculaLibreSN)
        {
            try
            {
                if (carreraID == 0)
                {
                    return false;
                }
                else if (alumnoID == 0)
                {
                    return false;
                }
                else
                {
                    using (var _connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        _connection.Execute(CNStoreProcedure.spMatricula,
                                   new
                                   {
                                       CarreraID = carreraID,
                                       AlumnoID = alumnoID,
                                       MatriculaLibreSN = matriculaLibreSN,
                                       AuxiliarID = appSession.EmpresaID
                                   }, null, null, CommandType.StoredProcedure);
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Has no try/catch, so connection or procedure errors go to the caller. listaMaterias is
        /// passed unchanged as the Filtros parameter.
        /// </summary>
        public List<ENTGetMateriasMatriculadasAlumno_Result> mpMateriasMatriculadas(short periodoID, short carreraID, byte semestreID, int alumnoID, string listaMaterias)
        {
            List<ENTGetMateriasMatriculadasAlumno_Result> lLista = new List<ENTGetMateriasMatriculadasAlumno_Result>();

            using (IDbConnection _connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new
                {
                    PeriodoID = periodoID,
                    CarreraID = carreraID,
                    SemestreID = semestreID,
                    AlumnoID = alumnoID,
                    Filtros = listaMaterias,
                    AuxiliarID = appSession.EmpresaID
                };

                lLista = _connection.Query<ENTGetMateriasMatriculadasAlumno_Result>(CNStoreProcedure.spGetMateriasMatriculadasAlumno, param: query, commandType: CommandType.StoredProcedure).ToList();
            }
            return lLista;
        }

        #region Member 2022-08-16

        public List<RepMatriculadosXGrupo> mpObtenerAlumnosMatriculadosNomina(PlanBasicoAux datosAca)
        {
            List<RepMatriculadosXGrupo> lMatriculados;
            // A second instance on the same session, used only to read the group's enrollments.
            CNMatricula objCNMatricula = new CNMatricula(appSession);
            CNNomina objCNNomina = new CNNomina(appSession);
            CNAlumnoDocumento objCNAlumnoDocumento = new CNAlumnoDocumento(appSession);
            List<ENTGetNominaAcademica_Result> lRespNomina;
            // The number of mandatory documents is read once and compared against each student's
            // delivered count in the selection pass below.
            int intDocObligatoriosAEntregar = objCNAlumnoDocumento.mpObtenerCantidadDocumentosObligatoriosAEntregar();
            List<ENTGetCantidadDocumentosAlumno_Result> lDocObligatoriosDelAlumno =
                objCNAlumnoDocumento.mpObtenerCantidadDocumentosCarreraXAlumno(0, datosAca.CarreraID).ToList();

            // Passes the enRegularesRetirados and enIncluirAlumnosCargo filters, so the list is
            // not restricted to a single enrollment state.
            List<RepMatriculadosXGrupo> datosMatriculados = objCNMatricula.mpObtenerAlumnosMatriculadosPorGrupo(datosAca.PeriodoID, datosAca.SemestreID,
                       datosAca.CarreraID, datosAca.MateriaID, datosAca.TurnoID, datosAca.SeccionID,
                        CNEnumeraciones.enEstadoMatricula.enRegularesRetirados, CNEnumeraciones.enEstadoMateria.enIncluirAlumnosCargo);
            List<RepMatriculadosXGrupo> datosMatriculados1 = new List<RepMatriculadosXGrupo>();
            lRespNomina = objCNNomina.mlObtenerNomina(datosAca.PeriodoID, datosAca.SemestreID,
                            datosAca.CarreraID, datosAca.TurnoID, datosAca.SeccionID);
            foreach (RepMatriculadosXGrupo item in datosMatriculados)
            {
                // When the payroll has no rows, each student keeps its own RegNominaID,
                // Seleccionado and dates from the enrollment query.
                if (lRespNomina.Count > 0)
                {
                    List<ENTGetNominaAcademica_Result> lRespNominaCarreraSemestre = lRespNomina.Where(m => m.AlumnoID == item.AlumnoID).ToList();
                    if (lRespNominaCarreraSemestre.Count <= 0)
                    {
                        RepMatriculadosXGrupo objNomina1 = new RepMatriculadosXGrupo();
                        objNomina1.AlumnoID = item.AlumnoID;
                        objNomina1.CodigoAlumno = item.CodigoAlumno;
                        objNomina1.NroDocumento = item.NroDocumento;
                        objNomina1.NombresAlumno = item.NombresAlumno;
                        objNomina1.CodReferencia = item.CodReferencia;
                        objNomina1.FechaNacimiento = Convert.ToDateTime(item.FechaNacimiento);
                        objNomina1.Sexo = item.Sexo;
                        objNomina1.CondicionMatriculaID = item.CondicionMatriculaID;
                        if (datosMatriculados.Where(m => m.AlumnoID == objNomina1.AlumnoID).ToList().Count == 0)
                        {
                            datosMatriculados1.Add(objNomina1);
                        }

                    }
                    else
                    {
                        // If a student appears more than once in the payroll, only the first
                        // matching row supplies the payroll ID and the visibility flag.
                        item.RegNominaID = lRespNominaCarreraSemestre[0].RegNominaID;
                        item.Seleccionado = lRespNominaCarreraSemestre[0].VisualizarSN;
                    }
                    // The dates come from the first payroll row and are applied to every student.
                    // A null date in that row leaves the student's own value unchanged.
                    item.FechaInicio = lRespNomina[0].FechaInicio == null ? item.FechaInicio : lRespNomina[0].FechaInicio;
                    item.FechaFin = lRespNomina[0].FechaFin == null ? item.FechaFin : lRespNomina[0].FechaFin;
                }
            }
            datosMatriculados.AddRange(datosMatriculados1);
            // Sorting by name happens before the selection pass, so the returned list is in name
            // order.
            datosMatriculados = datosMatriculados.OrderBy(m => m.NombresAlumno).ToList();
            // An empty enrollment list returns a new empty list and skips the selection pass.
            if (datosMatriculados.Count > 0)
            {
                lMatriculados = datosMatriculados;
                foreach (RepMatriculadosXGrupo item in lMatriculados)
                {
                    // A student already on the payroll keeps its flag; any other is selected unless
                    // on free enrollment without every mandatory document delivered.
                    if (item.RegNominaID != 0)
                    {
                        continue;
                    }
                    item.Seleccionado = !item.MatriculaLibre;

                    // Example: with 3 mandatory documents, a student with
                    // CantidadDocumentosObligatorios 3 is selected even on free enrollment. A
                    // free-enrollment student with 2 stays unselected.
                    if (lDocObligatoriosDelAlumno.Where(m => m.AlumnoID == item.AlumnoID && m.CantidadDocumentosObligatorios >= intDocObligatoriosAEntregar).ToList().Count > 0)
                    {
                        item.Seleccionado = true;
                    }
                }
            }
            else
            {
                return new List<RepMatriculadosXGrupo>();
            }
            return datosMatriculados;
        }

        /// <summary>
        /// Joins the period IDs into a comma-separated string with the trailing comma removed, so
        /// periods 5 and 7 give "5,7". An empty list sends an empty string. Unlike the other
        /// queries, no AuxiliarID is passed.
        /// </summary>
        public List<ENTAlumnoReingresante> mpObtenerAlumnosReingresantes(List<ENTPeriodo> listaPeriodos)
        {
            List<ENTAlumnoReingresante> loResultado = new List<ENTAlumnoReingresante>();
            try
            {
                string cadenaPeriodoID = string.Empty;
                foreach (var item in listaPeriodos)
                {
                    cadenaPeriodoID += item.PeriodoID.ToString() + ",";
                }
                if (cadenaPeriodoID.Length > 0)
                {
                    cadenaPeriodoID = cadenaPeriodoID.Substring(0, cadenaPeriodoID.Length - 1);
                }
                using (IDbConnection _connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var query = new
                    {
                        ListaPeriodoIDs = cadenaPeriodoID,
                    };
                    loResultado = _connection.Query<ENTAlumnoReingresante>(CNStoreProcedure.spGetAlumnosReingresantes, param: query, commandType: CommandType.StoredProcedure).ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure the message is recorded, and whatever loResultado held is returned,
                // which is the empty list created at the start.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
            }
            return loResultado;
        }

        /// <summary>
        /// Loads every lookup catalog once and then enriches each enrollment row in memory, which
        /// avoids a query per row. There is no try/catch, so errors from any catalog load or from
        /// the main query reach the caller.
        /// </summary>
        public List<ENTGetMatriculasPeriodoAll_Result> mpObtenerAlumnosAllXPeriodo(List<ENTPeriodo> lListaPeriodos)
        {
            //Validar los que son reingresantes
            List<ENTAlumnoReingresante> lReingresantes = mpObtenerAlumnosReingresantes(lListaPeriodos);
            CNCarrera objCNCarrera = new CNCarrera(appSession);
            CNPeriodo objCNPeriodo = new CNPeriodo(appSession);
            CNSucursal objCNSucursal = new CNSucursal(appSession);
            CNMateria objCNMateria = new CNMateria(appSession);
            List<ENTGetPeriodos_Result> lPeriodos;
            List<ENTCarrera> lCarreras;
            List<ENTGetSucursalAll_Result> lSucursales;
            List<ENTMateria> lMaterias;

            HardData objHardData = new HardData();
            List<ENTPais> lPaises;
            List<ENTTGEN> lCondicionMatricula;
            List<ENTTGEN> lTipoDocumento;
          
            CNTablaGenerica objCNTablaGenerica = new CNTablaGenerica(appSession);
            List<ENTTablaGenerica> lDiscTablaGenerica;

            CNPensunDetalleCiclo objCNPensunDetalleCiclo = new CNPensunDetalleCiclo(appSession);
            List<ENTGetPensunDetalleCicloAll_Result> lPensunDetalleCiclos;

            CNPlanCurricular objCNPlanCurricular = new CNPlanCurricular(appSession);
            List<ENTGetPlanCurricularAll_Result> lLibrosMatricula;

            CNUbigeo objCNUbigeo = new CNUbigeo(appSession);

            lPaises = objCNUbigeo.mpObtenerPaisesVisibles();
            lMaterias = objCNMateria.mpObtenerMateriasAll();
            lPeriodos = objCNPeriodo.mpObtenerPeriodosAll();
            lCarreras = objCNCarrera.mpObtenerCarrerasAll();
            lSucursales = objCNSucursal.mpObtenerSucursales();
            lPensunDetalleCiclos = objCNPensunDetalleCiclo.mpObtenerNombreEtapaAll();
            lLibrosMatricula = objCNPlanCurricular.mpObtenerPlanCurricular();
            lCondicionMatricula = objHardData.mpObtenerCondicionMatricula();
            lTipoDocumento = objHardData.mpObtenerTipoDocumentoPersonaEmpresa();
          
            // Generic-table descriptions under the code "0043". Further down they are matched
            // against the career type to build a cycle title.
            lDiscTablaGenerica = objCNTablaGenerica.mpDevolverDescripcionValorTGBD("0043");

            // Builds the same comma-separated period list as mpObtenerAlumnosReingresantes, so an
            // empty period list also sends an empty string here.
            string cadenaPeriodoID = string.Empty;
            foreach (var item in lListaPeriodos)
            {
                cadenaPeriodoID += item.PeriodoID.ToString() + ",";
            }
            if (cadenaPeriodoID != string.Empty)
            {
                cadenaPeriodoID = cadenaPeriodoID.Substring(0, cadenaPeriodoID.Length - 1);
            }


            List<ENTGetMatriculasPeriodoAll_Result> lLista = new List<ENTGetMatriculasPeriodoAll_Result>();

            using (IDbConnection _connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new
                {
                    ListaPeriodoIDs = cadenaPeriodoID,
                    AuxiliarID = appSession.EmpresaID
                };

                lLista = _connection.Query<ENTGetMatriculasPeriodoAll_Result>(CNStoreProcedure.spGetPeriodosActivosAll, param: query, commandType: CommandType.StoredProcedure).ToList();
            }
            // Withdrawn enrollments are removed after the query, so they get no reingresante flag
            // or names.
            lLista = lLista.Where(m => m.EstadoMatriculaID != (int)CNEnumeraciones.enEstadoMatricula.enRetirados).ToList();

            foreach (var item in lLista)
            {
                // A row is marked as returning only when one entry matches its period as
                // PeriodoActual, its career and its student. Otherwise the flag keeps the value
                // from the query.
                if (lReingresantes.Where(m => m.PeriodoActual == item.PeriodoID &&
                                            m.CarreraID == item.CarreraID &&
                                            m.AlumnoID == item.AlumnoID).Any())
                {
                    item.Reingresante = true;
                }

                // SingleOrDefault throws InvalidOperationException if a catalog holds more than
                // one entry with the same ID. The country, document-type and cycle lookups take
                // the first match instead.
                var nombrePeriodo = lPeriodos.Where(m => m.PeriodoID == item.PeriodoID).SingleOrDefault();
                if (nombrePeriodo != null)
                {
                    item.NombrePeriodo = nombrePeriodo.NombrePeriodo;
                }

                var nombrePeriodoIngreso = lPeriodos.Where(m => m.PeriodoID == item.PeriodoIDPrimerMatricula).SingleOrDefault();
                if (nombrePeriodoIngreso != null)
                {
                    item.NombrePrimerPeriodo = nombrePeriodoIngreso.NombrePeriodo;
                }
                var iNombreUltimoPeriodo = lPeriodos.Where(m => m.PeriodoID == item.PeriodoIDUltimaMatricula).SingleOrDefault();
                if (iNombreUltimoPeriodo != null)
                {
                    item.NombreUltimoPeriodo = iNombreUltimoPeriodo.NombrePeriodo;
                }
                var NombrePlanCurricular = lLibrosMatricula.Where(m => m.PlanCurricularID == item.PlanCurricularID).SingleOrDefault();
                
                  if ( NombrePlanCurricular != null)
                {
                    item.NombrePlanCurricular = NombrePlanCurricular.NombrePlanCurricular;
                }

                var NombreCarrera = lCarreras.Where(m => m.CarreraID == item.CarreraID).SingleOrDefault();
                if (NombreCarrera != null)
                {
                    item.TipoCarreraID = NombreCarrera.TipoCarreraID;
                    item.NombreCarrera = NombreCarrera.NombreCarrera;
                }

                var NombreSucursal = lSucursales.Where(m => m.SucursalID == item.SucursalID).SingleOrDefault();
                if (NombreSucursal != null)
                {
                    item.NombreSucursal = NombreSucursal.NombreSucursal;
                }
             
                var lPaisAlum = lPaises.Where(m => m.PaisID == item.PaisID).ToList();
                if (lPaisAlum.Count > 0)
                {
                    item.NombrePaisNacionalidad = lPaisAlum[0].PaisNombre;
                }
                // TipoDocumentoID is converted to a string because the CampoID values of the
                // hard-coded list are compared as strings.
                var lTipoDocumentos = lTipoDocumento.Where(m => m.CampoID == Convert.ToString(item.TipoDocumentoID)).ToList();
                if (lTipoDocumentos.Count > 0)
                {
                    item.DescriTipoDocumento = lTipoDocumentos[0].Descripcion;
                }

                // Cycle title fallback example: with no cycle match and table description D for
                // the career type, semester 3 gives "D - SEMESTRE 3". With no table row it gives
                // "CICLO - SEMESTRE 3". If the career is not found either, TituloCiclo keeps the
                // value from the query.
                var lPensunDetalleCicloLista = lPensunDetalleCiclos.Where(m => m.PensunDetalleCicloID == item.PensunDetalleCicloID).ToList();
                if (lPensunDetalleCicloLista.Count > 0)
                {
                    item.TituloCiclo = lPensunDetalleCicloLista[0].Titulo;
                }
                else if (NombreCarrera != null)
                {
                    var discTablaGenerica = lDiscTablaGenerica.Where(m => m.CampoID == NombreCarrera.TipoCarreraID).ToList();
                    if (discTablaGenerica.Count > 0)
                    {
                        item.TituloCiclo = discTablaGenerica[0].Descripcion + " - SEMESTRE " + item.SemestreID;
                    }
                    else
                    {
                        item.TituloCiclo = "CICLO - SEMESTRE " + item.SemestreID;
                    }
                }

                // CampoID is compared with CondicionMatriculaID directly, without conversion,
                // unlike the document-type lookup.
                var DescriCondicionMatricula = lCondicionMatricula.Where(m => m.CampoID == item.CondicionMatriculaID).SingleOrDefault();
                if (DescriCondicionMatricula != null)
                {
                    item.DescriCondicionMatricula = DescriCondicionMatricula.Descripcion;
                }

                // A row whose MateriaID matches no subject keeps NombreMateria as the query
                // returned it. The same applies to every lookup in this loop.
                var scursoMateria = lMaterias.Where(m => m.MateriaID == item.MateriaID).SingleOrDefault();
                if (scursoMateria != null)
                {
                    item.NombreMateria = scursoMateria.NombreMateria;
                }
            }
            return lLista;
        }

        #endregion
    }
}
