/*
 * Loads, filters, enriches and saves student, relative and graduate records for the company held
 * in the session. Every query or update runs on a new SqlConnection built from the connection
 * string for appSession.EmpresaID and is disposed in a finally block, so no connection outlives a
 * call. Read methods copy rows into entity types and add display fields such as the trimmed full
 * name and period, career, branch and ubigeo descriptions taken from other CN classes built on the
 * same session. Most write methods report failures through appSession.ErrorMsg, which both
 * validators clear before checking.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using Dapper;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// Keeps no open connection between calls, so one instance can serve many calls, but all calls
    /// share the session object and its ErrorMsg list. Several methods create further CNAlumno,
    /// CNUbigeo, CNCarrera, CNPeriodo and other helpers with the same session, so those read the
    /// same EmpresaID and SucursalID.
    /// </summary>
    public class CNAlumno
    {
        /// <summary>
        /// Static backing field, so one value is shared by every CNAlumno instance in the process
        /// rather than belonging to a session; in this class only the pAlumno property touches it.
        /// </summary>
        private static ENTAlumno _pAlumno;
        /// <summary>
        /// Session that supplies EmpresaID (connection choice and query filter), SucursalID and
        /// UsuarioID (audit parameters on saves) and the ErrorMsg list that write methods append
        /// to.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// Stores the session without checking it; a null session is only noticed when a method
        /// reads appSession.EmpresaID and throws NullReferenceException.
        /// </summary>
        public CNAlumno(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }
        /// <summary>
        /// Static, so a value set through one instance is what every other instance reads.
        /// </summary>
        public static ENTAlumno pAlumno { get => _pAlumno; set => _pAlumno = value; }
        public AppSession appSession { get => _appSession; set => _appSession = value; }

        /// <summary>
        /// Reads the Estado column of one student and treats any value above zero as enabled.
        /// FirstOrDefault returns 0 when no row matches, so an unknown AlumnoID yields false
        /// instead of an error, and Dapper must be able to convert Estado to int. Example: Estado 3
        /// gives true; Estado 0 or no row gives false. Database errors reach the caller because
        /// there is no catch.
        /// </summary>
        public bool DeterminaSiAlumnoEstaHabilitado(Int32 alumnoID)
        {
            bool resultado = false;
            // The connection is not opened here; Dapper opens a closed connection for the command
            // and closes it again, and the finally block disposes it even when the query throws.
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                int cantRegistros = conn.Query<int>("SELECT [Estado] FROM [Alumno] WHERE AlumnoID = @AlumnoID", new { AlumnoID = alumnoID }).FirstOrDefault();
                if (cantRegistros > 0)
                {
                    resultado = true;
                }
                else
                {
                    resultado = false;
                }
            }
            finally
            {
                conn.Dispose();
            }


            return resultado;
        }
        /// <summary>
        /// Counts the rows of the Alumno table in the database chosen by EmpresaID; the SQL itself
        /// has no EmpresaID condition. ExecuteScalar&lt;Int32&gt; converts the single COUNT(*)
        /// value, and an exception leaves the method after finally has disposed the connection.
        /// </summary>
        public Int32 ObtenerCantidadTotalAlumnos()
        {
            Int32 cantidad = 0;
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                cantidad = conn.ExecuteScalar<Int32>("SELECT COUNT(*) FROM Alumno");
            }
            finally
            {
                conn.Dispose();
            }

            return cantidad;
        }
        /// <summary>
        /// Sets EstadoAlumnoNoMatriculado on the row whose AlumnoID matches: 1 when the flag string
        /// equals CNConstantes.gcEstadoHabilitado, 0 for any other value. Nothing is returned and
        /// no row count is checked, so an unknown AlumnoID changes nothing without notice;
        /// exceptions reach the caller.
        /// </summary>
        public void HabilitarInhabilitarAlumnosTodos(string habilitarDeshabilitar, Int32 alumnoID)
        {
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                // String equality here is ordinal and case-sensitive, and null does not match, so
                // anything other than the exact constant takes the disable branch.
                if (habilitarDeshabilitar == CNConstantes.gcEstadoHabilitado)
                {
                    // habilitar
                    conn.Execute("UPDATE [Alumno] SET [EstadoAlumnoNoMatriculado] = 1 WHERE AlumnoID = @AlumnoID"
                        , new { AlumnoID = alumnoID });
                }
                else // inhabilitar
                {
                    conn.Execute("UPDATE [Alumno] SET [EstadoAlumnoNoMatriculado] = 0 WHERE AlumnoID = @AlumnoID"
                        , new { AlumnoID = alumnoID });

                }
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Pages and searches students through the MostrarAlumnosDin procedure; how Inicio,
        /// CantRegistros and TextoBusqueda select rows is decided inside the procedure. The rows
        /// are copied into ENTAlumno objects and each gets NombresCompletosAlumno built from the
        /// trimmed paternal surname, maternal surname and given names joined by single spaces.
        /// </summary>
        public List<ENTAlumno> mpObtenerAlumnosAllPage(int inicio, int canRegistros, string textoBusqueda)
        {
            List<ENTGetAlumnosAllPage_Result> lista = new List<ENTGetAlumnosAllPage_Result>();
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                // Dapper matches the anonymous object's property names to the procedure's
                // parameter names, so renaming Inicio, CantRegistros or TextoBusqueda breaks the
                // call.
                lista = conn.Query<ENTGetAlumnosAllPage_Result>("MostrarAlumnosDin",
                        new { Inicio = inicio, CantRegistros = canRegistros, TextoBusqueda = textoBusqueda },
                        commandType: CommandType.StoredProcedure).ToList();
            }
            finally
            {
                conn.Dispose();
            }

            // Mapster builds new ENTAlumno objects by matching property names with the result
            // type; properties without a matching source member keep their defaults.
            var listaEnt = Mapster.TypeAdapter.Adapt<List<ENTAlumno>>(lista.ToList()).ToList();

            // Example: ApellidoPaterno " Rojas ", ApellidoMaterno "Vega" and Nombres "Luis " give
            // "Rojas Vega Luis". A null name part makes Trim throw NullReferenceException, after
            // the connection has already been disposed.
            foreach (var enti in listaEnt)
            {
                enti.NombresCompletosAlumno = enti.ApellidoPaterno.Trim() + " " + enti.ApellidoMaterno.Trim() + " " + enti.Nombres.Trim();
            }

            return listaEnt.ToList();
        }

        /// <summary>
        /// Returns the students from GetAlumnosAll called with PeriodoID 0, sorted by CodigoAlumno.
        /// Only when the session's EmpresaID equals CNEnumeraciones.gcEmpresaSAC are the admission
        /// and first-enrollment period fields filled: first from admission applicant rows, then,
        /// for students without one, from their enrollment history.
        /// </summary>
        public List<ENTGetAlumnosAll_Result> mpObtenerAlumnosAll()
        {
            List<ENTGetAlumnosAll_Result> lista = new List<ENTGetAlumnosAll_Result>();
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                lista = conn.Query<ENTGetAlumnosAll_Result>("GetAlumnosAll",
                        new { PeriodoID = 0, EmpresaID = this.appSession.EmpresaID },
                        commandType: CommandType.StoredProcedure).ToList();


            }
            finally
            {
                conn.Dispose();
            }

            // For any other company the procedure rows are returned unchanged apart from the final
            // ordering by CodigoAlumno.
            if (this.appSession.EmpresaID == CNEnumeraciones.gcEmpresaSAC)
            {
                CNMatricula cnMatricula = new CNMatricula(this.appSession);
                CNAdmision cnAdmision = new CNAdmision(this.appSession);
                CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);


                // With no applicant rows at all the whole enrichment is skipped, including the
                // enrollment fallback, so no period names are set.
                List<ENTGetAdmisionPostulanteAll_Result> listaPostulantes = cnAdmision.mpObtenerAdmisionPostulanteAll();
                if (listaPostulantes.Count > 0)
                {
                    string alumnosIDs = string.Empty;

                    // The period list is loaded once and searched in memory for both the admission
                    // and first-enrollment period names.
                    List<ENTGetPeriodos_Result> lstPeriodo = cnPeriodo.mpObtenerPeriodosAll();

                    // A student with an applicant row copies the admission and enrollment period
                    // IDs from the first matching applicant and looks up both names; a student
                    // without one is added to a comma-separated ID list for a single follow-up
                    // query.
                    foreach (var alumno in lista)
                    {
                        // buscamos el postulante que tiene el mismo alumnoID
                        List<ENTGetAdmisionPostulanteAll_Result> postulante = listaPostulantes.Where(p => p.AlumnoID == alumno.AlumnoID).ToList();

                        if (postulante.Count > 0)
                        {
                            alumno.PeriodoIDAdmision = postulante[0].PeriodoIDAdmision;
                            alumno.PeriodoIDPrimerMatricula = postulante[0].PeriodoIDMatricula;

                            // SingleOrDefault returns null when the ID is absent, which leaves the
                            // name unset, but throws InvalidOperationException if lstPeriodo holds
                            // the same PeriodoID twice.
                            ENTGetPeriodos_Result periodoAdmision = lstPeriodo.Where(p => p.PeriodoID == alumno.PeriodoIDAdmision).SingleOrDefault();

                            if (periodoAdmision != null)
                            {
                                alumno.NombrePeriodoIDAdmision = periodoAdmision.NombrePeriodo;
                            }

                            ENTGetPeriodos_Result periodoMatricula = lstPeriodo.Where(p => p.PeriodoID == alumno.PeriodoIDPrimerMatricula).SingleOrDefault();
                            if (periodoMatricula != null)
                            {
                                alumno.NombrePeriodoIDPrimerMatricula = periodoMatricula.NombrePeriodo;
                            }
                        }
                        else
                        {
                            // Example: students 12 and 40 without an applicant row build "12,40,",
                            // and the trailing comma is cut below to give "12,40".
                            alumnosIDs += alumno.AlumnoID.ToString() + ",";
                        }
                    }

                    // The list is empty only when every student had an applicant row, and then no
                    // extra query runs.
                    if (alumnosIDs.Length > 0)
                    {
                        alumnosIDs = alumnosIDs.Substring(0, alumnosIDs.Length - 1);

                        // el resto de alumnos obtendremos de la matricula 1
                        List<ENTGetMatriculaXAlumnoIDMultiple_Result> lstMatricula = new List<ENTGetMatriculaXAlumnoIDMultiple_Result>();

                        // A second connection is created because the first was disposed right
                        // after the student query; the ID list goes to
                        // GetMatriculaXAlumnoIDMultiple as one string parameter.
                        var conn3 = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
                        try
                        {
                            lstMatricula = conn3.Query<ENTGetMatriculaXAlumnoIDMultiple_Result>("GetMatriculaXAlumnoIDMultiple",
                                    new { AlumnosIDs = alumnosIDs, EmpresaID = this.appSession.EmpresaID },
                                    commandType: CommandType.StoredProcedure).ToList();

                        }
                        finally
                        {
                            conn3.Dispose();
                        }

                        // The loop visits every student, not only those in the ID list, and for
                        // each one with enrollment rows takes the row with the earliest
                        // FechaMatricula; OrderBy is stable, so equal dates keep the procedure's
                        // order. Only the period name is set here; PeriodoIDPrimerMatricula keeps
                        // its value.
                        foreach (var alumno in lista)
                        {
                            List<ENTGetMatriculaXAlumnoIDMultiple_Result> matricula = lstMatricula.Where(p => p.AlumnoID == alumno.AlumnoID).OrderBy(p => p.FechaMatricula).ToList();

                            if (matricula.Count > 0)
                            {
                                ENTGetPeriodos_Result periodoMatricula = lstPeriodo.Where(p => p.PeriodoID == matricula[0].PeriodoID).SingleOrDefault();
                                if (periodoMatricula != null)
                                {
                                    alumno.NombrePeriodoIDPrimerMatricula = periodoMatricula.NombrePeriodo;
                                }
                            }
                        }

                    }
                }

            }

            return lista.OrderBy(l => l.CodigoAlumno).ToList();
        }

        /// <summary>
        /// Builds an enrollment listing for one period: loads students and enrollments, filters the
        /// enrollments by finished groups, new or returning status, enrollment state and career,
        /// keeps one enrollment per student per career, copies that enrollment's data onto the
        /// matching student rows and sorts the result. Ubigeo, enrollment states, branches and the
        /// late fee are loaded once up front so the per-row work stays in memory.
        /// </summary>
        public List<ENTGetAlumnosAll_Result> mpObtenerAlumnosAll(Int16 _PeriodoID,
            List<ENTCarrera> _ListaCarreras,
            string _IncluirAlumnosLibresPagantes,
            string _EstadoMatriculaID,
            string _Orden,
            CNEnumeraciones.enAlumnosNuevosAntiguos _AlumnosNuevosAntiguos,
            CNEnumeraciones.enEstadoSINO _IncluirGruposTerminados)
        {
            List<ENTGetMatriculasAll_Result> lstMatricula1 = new List<ENTGetMatriculasAll_Result>(),
                lstMatriculas1FiltradoRetirado = new List<ENTGetMatriculasAll_Result>(),
                lstMatriculasTemporal = new List<ENTGetMatriculasAll_Result>(),
                lstMatriculasFiltradasPorEstadoMatricula = new List<ENTGetMatriculasAll_Result>();

            CNSucursal cnSucursal = new CNSucursal(this.appSession);
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            CNTasaEducativa cnTasaEducativa = new CNTasaEducativa(this.appSession);
            CNSistema cnSistema = new CNSistema(this.appSession);
            HardData hardData = new HardData();

            // These lookups are read before the main queries and reused for every row; the
            // enrollment-state descriptions come from HardData rather than from the database.
            List<ENTUbigeo> listaUbigeoCompleto = cnUbigeo.mpObtenerUbigeoCompleto();
            List<ENTTGEN> lstTgens = hardData.mpObtenerEstadosMatricula();
            List<ENTGetSucursalAll_Result> listaSucursales = cnSucursal.mpObtenerSucursales();
            List<ENTGetMatriculasAll_Result> lstMatriculas;
            List<ENTGetAlumnosAll_Result> lista2 = new List<ENTGetAlumnosAll_Result>();
            var conn2 = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                // Both procedures run on the same connection object, which Dapper opens and closes
                // for each call; both receive the requested period and the session's company.
                lista2 = conn2.Query<ENTGetAlumnosAll_Result>("GetAlumnosAll", new { PeriodoID = _PeriodoID, EmpresaID = this.appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();

                lstMatricula1 = conn2.Query<ENTGetMatriculasAll_Result>("GetMatriculasAll", new { PeriodoID = _PeriodoID, EmpresaID = this.appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            finally
            {
                conn2.Dispose();
            }

            lstMatriculas = new List<ENTGetMatriculasAll_Result>();
            lstMatriculas1FiltradoRetirado = new List<ENTGetMatriculasAll_Result>();
            lstMatriculasFiltradasPorEstadoMatricula = new List<ENTGetMatriculasAll_Result>();

            // Mapster copies lstMatricula1 into a new list, which becomes the working list for the
            // filters below.
            lstMatriculas = Mapster.TypeAdapter.Adapt<List<ENTGetMatriculasAll_Result>>(lstMatricula1);

            // With enSI every enrollment is kept, by assigning the same list reference. Otherwise
            // only those whose FechaFinSemestre is today or later stay: a group ending today is
            // kept, one that ended yesterday is dropped. A null FechaFinSemestre converts to
            // DateTime.MinValue and is therefore dropped.
            if (_IncluirGruposTerminados == CNEnumeraciones.enEstadoSINO.enSI)
            {
                lstMatriculas1FiltradoRetirado = lstMatriculas;
            }
            else
            {
                // filtramos d elos grupos terminados
                DateTime fechaActual = DateTime.Today;
                lstMatriculas1FiltradoRetirado = lstMatriculas.Where(l => Convert.ToDateTime(l.FechaFinSemestre) >= fechaActual).ToList();
            }


            // The late-fee rate is read once by the integer form of cnSistema.cgCodigoTasaMora;
            // Convert.ToInt32 throws if that setting is not numeric. When a rate is found its
            // CostoTasa becomes MontoMora on every returned student.
            ENTGetTasaEducativa_Result tasaMora = cnTasaEducativa.mpObtenerTasaEducativaXID(Convert.ToInt32(cnSistema.cgCodigoTasaMora));

            // enNuevos and enAntiguos keep only enrollments with the matching EstadoAlumnoID; any
            // other value of the enum leaves the list unfiltered.
            switch (_AlumnosNuevosAntiguos)
            {
                case CNEnumeraciones.enAlumnosNuevosAntiguos.enNuevos:
                    lstMatriculas1FiltradoRetirado = lstMatriculas1FiltradoRetirado.Where(l => l.EstadoAlumnoID == CNEnumeraciones.gcEstadoAlumnoIDNuevo).ToList();
                    break;
                case CNEnumeraciones.enAlumnosNuevosAntiguos.enAntiguos:
                    lstMatriculas1FiltradoRetirado = lstMatriculas1FiltradoRetirado.Where(l => l.EstadoAlumnoID == CNEnumeraciones.gcEstadoAlumnoIDAntiguo).ToList();
                    break;
            }


            // An empty career list means all careers: they are loaded here and the parameter
            // variable is reassigned, so the caller's list object is not modified. A null list
            // throws at Count.
            if (_ListaCarreras.Count == 0)
            {
                CNCarrera cnCarrera = new CNCarrera(this.appSession);
                _ListaCarreras = cnCarrera.mpObtenerCarrerasAll();
            }

            // With CNConstantes.gcConTodos the predicate compares each EstadoID with itself, which
            // holds for every row, so all rows pass into a new list.
            if (_EstadoMatriculaID == CNConstantes.gcConTodos)
            {
                lstMatriculasFiltradasPorEstadoMatricula = lstMatriculas1FiltradoRetirado.Where(l => l.EstadoID == l.EstadoID).ToList();
            }
            else if (_EstadoMatriculaID == CNEnumeraciones.gcEstadoRetirado)
            {
                // solo los retirados
                lstMatriculas = lstMatriculas1FiltradoRetirado.Where(l => l.EstadoID == CNEnumeraciones.gcEstadoRetirado).ToList();

                // Retired-only branch: lstMatriculas holds the retired enrollments; for each one
                // the student's non-retired enrollments are gathered, and every student that has
                // any is removed, so only students whose remaining enrollments are all retired
                // stay. Example: student 7 with one retired and one enrolled row is removed;
                // student 9 with two retired rows keeps both.
                foreach (ENTGetMatriculasAll_Result Matricula in lstMatriculas)
                {

                    var retiradoNoConcluido = lstMatriculas1FiltradoRetirado.Where(l => l.AlumnoID == Matricula.AlumnoID && l.EstadoID != CNEnumeraciones.gcEstadoRetirado).ToList<ENTGetMatriculasAll_Result>();
                    lstMatriculasTemporal.AddRange(retiradoNoConcluido);
                }
                // removemos los que tienen algún registro fuera de Retiradro. 
                foreach (ENTGetMatriculasAll_Result Matricula in lstMatriculasTemporal)
                {
                    // RemoveAll drops every row of that student; repeated entries for the same
                    // student in the temporary list find nothing left to remove.
                    lstMatriculas.RemoveAll(l => l.AlumnoID == Matricula.AlumnoID);
                }
                lstMatriculasFiltradasPorEstadoMatricula = lstMatriculas;

            }
            else // sino es Todos ni Retirados(63), aplicamos los filtros de estado activo (NoPermitido(67), Matriculado(68), Observado(65), Permitido(66), SinMatricula(66)
            {
                // Exact string match between each row's EstadoID and the requested state.
                lstMatriculasFiltradasPorEstadoMatricula = lstMatriculas1FiltradoRetirado.Where(l => l.EstadoID == _EstadoMatriculaID).ToList();
            }

            // Collects, career by career, the one enrollment kept for each student.
            List<ENTGetMatriculasAll_Result> listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombres
                = new List<ENTGetMatriculasAll_Result>();
            List<ENTGetMatriculasAll_Result> listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal
                = new List<ENTGetMatriculasAll_Result>();

            if (_ListaCarreras.Count > 0)
            {
                foreach (var carrera in _ListaCarreras)
                {
                    // Every case, default included, runs the same query, so the value of
                    // _IncluirAlumnosLibresPagantes does not change the result. Switch labels must
                    // be distinct compile-time constants, so the values listed here differ from
                    // one another. The query keeps the career's rows, groups them by AlumnoID,
                    // takes the first row of each group in source order and orders by AlumnoID; a
                    // student in two careers appears once per career.
                    switch (_IncluirAlumnosLibresPagantes)
                    {
                        case CNEnumeraciones.gcEstadoAlumnoLibre:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        case CNEnumeraciones.gcEstadoAlumnoSemiLibre:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        case CNEnumeraciones.gcEstadoAlumnoParcial:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        case CNEnumeraciones.gcOrdenadoPorCodigoDesc:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                              .GroupBy(l => l.AlumnoID)
                              .Select(grp => grp.First())
                              .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        case CNEnumeraciones.gcOrdenadoPorSeccionDesc:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        case CNEnumeraciones.gcOrdenadoPorCicloDesc:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                        default:
                            listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal = lstMatriculasFiltradasPorEstadoMatricula.Where(l => l.CarreraID == carrera.CarreraID)
                                .GroupBy(l => l.AlumnoID)
                                .Select(grp => grp.First())
                                .OrderBy(l => l.AlumnoID).ToList();
                            break;
                    }

                    // The per-career lists are appended in the order of _ListaCarreras, each
                    // already sorted by AlumnoID.
                    listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombres.AddRange(listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombresTemporal);
                }
            }

            List<ENTGetAlumnosAll_Result> lstMatriculasX = new List<ENTGetAlumnosAll_Result>();


            // For each kept enrollment the state description is looked up by matching TGEN CampoID
            // with EstadoID, then every student row in lista2 with the same AlumnoID receives the
            // enrollment's shift, study mode, career, section, cycle, branch, date and month
            // fields. An enrollment whose student is missing from lista2 adds nothing.
            foreach (var re in listaMatriculasFiltradaXCarreraOrdenadaXCicloXSeccionXApellidoNombres)
            {
                // When no TGEN entry matches, DescriEstadoMatricula keeps the value the procedure
                // returned.
                var est = lstTgens.Where(l => l.CampoID == re.EstadoID).ToList();
                if (est.Count > 0)
                {
                    re.DescriEstadoMatricula = est[0].Descripcion;
                }

                List<ENTGetAlumnosAll_Result> alumno = lista2.Where(l => l.AlumnoID == re.AlumnoID).ToList();
                foreach (ENTGetAlumnosAll_Result enti in alumno)
                {
                    // The enrollment passed a per-career filter over _ListaCarreras, so car is
                    // found unless that list contains the CarreraID twice, in which case
                    // SingleOrDefault throws.
                    var car = _ListaCarreras.Where(l => l.CarreraID == re.CarreraID).SingleOrDefault();
                    if (tasaMora != null)
                    {
                        enti.MontoMora = tasaMora.CostoTasa;
                    }
                    enti.TurnoID = Convert.ToInt32(re.TurnoID);
                    enti.ModoEstudioID = Convert.ToString(re.ModoEstudioID).Trim();
                    enti.NombreCarrera = car.NombreCarrera;
                    enti.Seccion = re.SeccionID;
                    enti.Ciclo = Convert.ToInt32(re.SemestreID);
                    // The preloaded listaUbigeoCompleto is passed so the description is resolved
                    // from the list already in memory.
                    enti.DescriUbigeoInstitucion = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(enti.UbigeoInstProcedencia, listaUbigeoCompleto);
                    enti.DescriModoEstudio = re.DescriModoEstudio;
                    enti.DescriEstadoMatricula = re.DescriEstadoMatricula;
                    enti.FechaMatricula = Convert.ToDateTime(re.FechaMatricula);
                    enti.SucursalID = re.SucursalID; // referencia
                    // SingleOrDefault gives null when the SucursalID is not in listaSucursales,
                    // and the next line then throws NullReferenceException; a branch ID listed
                    // twice throws inside SingleOrDefault.
                    ENTGetSucursalAll_Result sucursal = listaSucursales.Where(l => l.SucursalID == re.SucursalID).SingleOrDefault();
                    enti.NombreSucursal = sucursal.NombreSucursal;
                    // Month and year come from the enrollment date: an enrollment in March gives
                    // MesID 3, NombreMes from CNFunciones.mpNombreMes(3), and Anio the four-digit
                    // year.
                    enti.MesID = Convert.ToByte(re.FechaMatricula.Month);
                    enti.NombreMes = CNFunciones.mpNombreMes(re.FechaMatricula.Month);
                    enti.Anio = Convert.ToInt16(re.FechaMatricula.Year);
                }


                // AddRange adds the same objects that lista2 holds, so the returned rows are the
                // updated student records themselves.
                lstMatriculasX.AddRange(alumno);

            }

            // CNConstantes.gcOrdenadoPorCodigoDesc selects OrderBy on CodigoAlumno, which sorts
            // from lowest to highest; any other value sorts by career name, cycle, paternal
            // surname and maternal surname. Given names are not a key, so ties keep the order
            // built above because LINQ ordering is stable.
            if (_Orden == CNConstantes.gcOrdenadoPorCodigoDesc)
            {
                return lstMatriculasX.OrderBy(l => l.CodigoAlumno).ToList();
            }
            else
            {
                return lstMatriculasX.OrderBy(l => l.NombreCarrera)
                    .ThenBy(l => l.Ciclo)
                    .ThenBy(l => l.ApellidoPaterno)
                    .ThenBy(l => l.ApellidoMaterno)
                    .ToList();
            }
        }

        /// <summary>
        /// Writes CodPago for one student of the session's company. The connection is created
        /// inside the outer try, so errors while building it are caught too. True is returned once
        /// Execute completes, even when no row matched, because the affected-row count is ignored;
        /// any exception yields false and a message in ErrorMsg.
        /// </summary>
        public bool mpActualizarCodigPagoAlumno(int alumnoID, string codigoPago)
        {
            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("UPDATE [Alumno]  SET [CodPago] = @CodPago WHERE [EmpresaID] = @EmpresaID AND [AlumnoID] = @AlumnoID",
                        new { CodPago = codigoPago, EmpresaID = this.appSession.EmpresaID, AlumnoID = alumnoID });
                }
                finally
                {
                    conn.Dispose();
                }

                return true;
            }
            catch (Exception Ex)
            {
                // Only one level of InnerException is read: its message is used when present,
                // otherwise the exception's own message.
                this.appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as the payment-code update, for the Estado column; estadoID is sent as a
        /// string, and an AlumnoID belonging to another company matches no row because EmpresaID is
        /// part of the WHERE clause.
        /// </summary>
        public bool mpActualizarEstadoAlumno(int alumnoID, string estadoID)
        {
            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("UPDATE [Alumno]  SET [Estado] = @Estado WHERE [EmpresaID] = @EmpresaID AND [AlumnoID] = @AlumnoID",
                        new { Estado = estadoID, EmpresaID = this.appSession.EmpresaID, AlumnoID = alumnoID });
                }
                finally
                {
                    conn.Dispose();
                }

                return true;
            }
            catch (Exception Ex)
            {
                this.appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes the new number to both NroDocumento and NroDocumentoReferencial in one statement,
        /// so the two columns end up equal for that student.
        /// </summary>
        public bool mpActualizarNroDocumento(int alumnoID, string nuevoNroDoc)
        {
            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("UPDATE [Alumno]  SET NroDocumento = @NroDoc, [NroDocumentoReferencial] = @NroDoc WHERE [EmpresaID] = @EmpresaID AND [AlumnoID] = @AlumnoID",
                        new { NroDoc = nuevoNroDoc, EmpresaID = this.appSession.EmpresaID, AlumnoID = alumnoID });
                }
                finally
                {
                    conn.Dispose();
                }

                return true;
            }
            catch (Exception Ex)
            {
                this.appSession.ErrorMsg.Add(Ex.InnerException == null ? Ex.Message : Ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Delegates to sp_ActualizarCodigo with the session's branch and company; the char
        /// choosing which code to change is sent as a one-character string. Success and failure
        /// follow the same true/false and ErrorMsg pattern as the other updates.
        /// </summary>
        public bool mpActualizarCodigo(int _AlumnoID, string _CodigoNuevo, char _TipoCodigoAActualizar, CNEnumeraciones.enProcesos _Proceso)
        {
            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("sp_ActualizarCodigo",
                        new
                        {
                            AlumnoID = _AlumnoID,
                            CodigoNuevo = _CodigoNuevo,
                            TipoCodigoAActualizar = _TipoCodigoAActualizar.ToString(),
                            SucursalID = this.appSession.SucursalID,
                            EmpresaID = this.appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                }
                finally
                {
                    conn.Dispose();
                }


                return true;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a code of "C", a two-digit year and a three-digit sequence one above the CodPago
        /// found below. Example: an enrollment year of 2031 gives "31"; CodPago "015" gives 16,
        /// padded to "016", so the result is "C31016". With no CodPago the sequence is "010". A
        /// student without an enrollment row gets an empty string. Exceptions reach the caller
        /// because there is no catch.
        /// </summary>
        public string mpGenerarCodigoReferenciaAlumno(int _AlumnoID)
        {

            CNAlumno cnAlumno = new CNAlumno(this.appSession);
            CNMatricula CnMatricula = new CNMatricula(this.appSession);

            string resultado = string.Empty;

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                var objAlumno = conn.QueryFirstOrDefault<ENTMatricula>("GetMatriculaXAlumnoID", new { AlumnoID = _AlumnoID });

                if (objAlumno != null)
                {
                    // Substring(2, 2) takes the last two digits of a four-digit year; a null date
                    // converts to year 1, whose one-character string makes Substring throw.
                    string periodo = Convert.ToDateTime(objAlumno.FechaMatricula).Year.ToString().Substring(2, 2);

                    // The code used is the one on the company's most recent student row by
                    // AlumnoID that has a payment code. The year of that row is not taken into account.
                    string codigoPago = conn.QueryFirstOrDefault<string>(@"SELECT TOP 1 CodPago FROM Alumno 
                                WHERE EmpresaID = @EmpresaID AND ISNULL(LTRIM(RTRIM(CodPago)), '') <> '' ORDER BY AlumnoID DESC ", new { EmpresaID = this.appSession.EmpresaID, Periodo = periodo });

                    // A null or blank CodPago starts the sequence at 010.
                    if (codigoPago == null || codigoPago.Trim() == string.Empty)
                    {
                        resultado = "C" + periodo.Trim() + "010";
                    }
                    else
                    {
                        // Convert.ToInt32 throws FormatException when CodPago is not numeric.
                        // PadLeft only pads, so a CodPago of 999 gives "1000" and a four-digit
                        // sequence.
                        resultado = "C" + periodo.Trim() + (Convert.ToInt32(codigoPago) + 1).ToString().PadLeft(3, '0');
                    }

                    return resultado; ;
                }
                else
                {
                    return string.Empty;
                }
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Sends the new password to ActualizarPasswordInterno with the session's branch and
        /// company. Unlike the other updates, a failure returns false without adding anything to
        /// ErrorMsg, so callers get no error text.
        /// </summary>
        public bool mpActualizarPasswordInterno(int _AlumnoID, string _Password, CNEnumeraciones.enProcesos _Proceso)
        {

            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("ActualizarPasswordInterno",
                        new
                        {
                            AlumnoID = _AlumnoID,
                            Password = _Password,
                            SucursalID = this.appSession.SucursalID,
                            EmpresaID = this.appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                }
                finally
                {
                    conn.Dispose();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns a random string made of eight draws from the list obtained by splitting the
        /// letters-and-digits string on commas. Each draw reads four fresh bytes from
        /// RNGCryptoServiceProvider as an unsigned 32-bit number and uses it, reduced by the list
        /// size, as the index of the element appended.
        /// </summary>
        public string mpGenerarPassword(string _CodigoAlumno, string _NombresApellidos)
        {
            string cadena = string.Empty;
            cadena += "a,b,c,d,e,f,g,h,i,j,k,l,m,n,o,p,q,r,s,t,u,v,w,x,y,z";
            cadena += "1,2,3,4,5,6,7,8,9,0";
            string clave = string.Empty;
            List<string> cadenasRandom = new List<string>();
            cadenasRandom.AddRange(cadena.Split(','));
            clave = string.Empty;
            string tempChar = string.Empty;

            // The using block disposes the generator after the loop; the same four-byte buffer is
            // refilled on each draw.
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                byte[] buffer = new byte[4];
                for (int i = 0; i < 8; i++)
                {
                    rng.GetBytes(buffer);
                    // The modulo gives an index from 0 to one less than the list count, so the
                    // cast back to int cannot overflow and the list access stays in range.
                    int indice = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)cadenasRandom.Count);
                    tempChar = cadenasRandom[indice];
                    clave += tempChar;
                }
            }
            return Convert.ToString(clave);
        }

        /// <summary>
        /// Runs mpObtenerPosiblesEgresadosYTitulados for every period and career pair and
        /// concatenates the results; document types and ubigeo data are loaded once and passed to
        /// each call. Example: 3 periods and 4 careers make 12 calls, each with its own connection
        /// and queries. An empty period or career list makes no calls and returns an empty list,
        /// and a student returned by several calls appears several times.
        /// </summary>
        public List<ENTGetAlumnosEgresadosTitulados_Result> mpObtenerAnalisisTitulados(short planCurricularID, List<ENTPeriodo> listaPeriodos, List<ENTCarrera> listaCarreras)
        {
            CNCarrera cnCarrera = new CNCarrera(this.appSession);
            CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            HardData hardData = new HardData();

            var tiposDocumento = hardData.mpObtenerTipoDocumentoPersona();
            List<ENTUbigeo> listaUbigeo = cnUbigeo.mpObtenerUbigeoCompleto();
            var lstAlumnosEgresadosTitulados = new List<ENTGetAlumnosEgresadosTitulados_Result>();

            foreach (var periodo in listaPeriodos)
            {
                foreach (ENTCarrera carrera in listaCarreras)
                {

                    lstAlumnosEgresadosTitulados.AddRange(this.mpObtenerPosiblesEgresadosYTitulados(planCurricularID, carrera.CarreraID, periodo.PeriodoID, listaCarreras, listaPeriodos, tiposDocumento, listaUbigeo));
                }
            }

            return lstAlumnosEgresadosTitulados;

        }

        /// <summary>
        /// Loads graduates and degree candidates of one plan, career and last period from two
        /// queries, current and older, marks the older rows as finished and fit, turns the yes/no
        /// columns into integer flags, fills career and period names, then overwrites personal data
        /// with the reference rows from GetAlumnosXIDMultiple. Lookup lists passed empty are loaded
        /// here, so callers may pass empty lists.
        /// </summary>
        public List<ENTGetAlumnosEgresadosTitulados_Result> mpObtenerPosiblesEgresadosYTitulados(short planCurricularID, short carreraID, short ultimoPeriodoID,
            List<ENTCarrera> listaCarreras,
            List<ENTPeriodo> listaPeriodos,
            List<ENTTipoDocumentoPersonaEmpresa> tiposDocumento,
            List<ENTUbigeo> listaUbigeo)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);

            // Each empty lookup list is replaced by a fresh load; the parameter variable is
            // reassigned, so the caller's list stays empty. A null list throws at Count.
            if (listaCarreras.Count == 0)
            {
                CNCarrera cnCarrera = new CNCarrera(this.appSession);
                listaCarreras = cnCarrera.mpObtenerCarrerasAll();
            }

            if (listaPeriodos.Count == 0)
            {
                CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);
                // Periods arrive as ENTGetPeriodos_Result and Mapster copies them into ENTPeriodo
                // to match the parameter type.
                listaPeriodos = Mapster.TypeAdapter.Adapt<List<ENTPeriodo>>(cnPeriodo.mpObtenerPeriodosAll());
            }

            if (tiposDocumento.Count == 0)
            {
                HardData hardData = new HardData();
                tiposDocumento = hardData.mpObtenerTipoDocumentoPersona();
            }

            if (listaUbigeo.Count == 0)
            {
                listaUbigeo = cnUbigeo.mpObtenerUbigeoCompleto();
            }

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {

                // Both queries use the same connection and the same three parameters; the current
                // rows come from the stored procedure.
                List<ENTGetAlumnosEgresadosTitulados_Result> lstAlumnosEgresadosTitulados
                    = conn.Query<ENTGetAlumnosEgresadosTitulados_Result>("GetAlumnosEgresadosTitulados"
                    , new { PlanCurricularID = planCurricularID, CarreraID = carreraID, UltimoPeriodoID = ultimoPeriodoID }
                    , commandType: CommandType.StoredProcedure).ToList();

                var lstAlumnosEgresadosTituladosAntiguos
                    = conn.Query<ENTGetAlumnosEgresadosTitulados_Result>("GetAlumnosEgresadosTituladosAntiguos"
                    , new { PlanCurricularID = planCurricularID, CarreraID = carreraID, UltimoPeriodoID = ultimoPeriodoID }).ToList();


                // The older rows are set to concluded and APTO before the flag loop, so they end
                // with ConcluidoInt 1 and Apto true.
                foreach (ENTGetAlumnosEgresadosTitulados_Result aluengt in lstAlumnosEgresadosTituladosAntiguos)
                {
                    aluengt.Concluido = CNEnumeraciones.gcSIAPPConcluido;
                    aluengt.EstadoTitulacion = CNConstantes.gcAPTO;
                }

                // Only the current rows get AntiguoSN false; the older rows keep what the query
                // mapped. The full name built here is rebuilt in the next loop and may be replaced
                // again from reference data.
                foreach (ENTGetAlumnosEgresadosTitulados_Result alumEgredosTitulados in lstAlumnosEgresadosTitulados)
                {
                    alumEgredosTitulados.AntiguoSN = false;
                    alumEgredosTitulados.NombresCompletosAlumno =
                        Convert.ToString(alumEgredosTitulados.ApellidoPaterno).Trim() + " " +
                        Convert.ToString(alumEgredosTitulados.ApellidoMaterno).Trim() + " " +
                        Convert.ToString(alumEgredosTitulados.Nombres).Trim();
                }

                // Appending after the marking step places the older rows at the end of the
                // returned list.
                lstAlumnosEgresadosTitulados.AddRange(lstAlumnosEgresadosTituladosAntiguos);

                // Each integer flag is set to 1 when its yes/no column equals gcSIAPPConcluido and
                // is not reset to 0 here, so otherwise it keeps the mapped or default value. Apto
                // is likewise set only when EstadoTitulacion is APTO.
                foreach (ENTGetAlumnosEgresadosTitulados_Result alumIngE in lstAlumnosEgresadosTitulados)
                {
                    if (alumIngE.Concluido == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumIngE.ConcluidoInt = 1;
                    }
                    if (alumIngE.TituladoSiNo == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumIngE.TituladoSiNoInt = 1;
                    }
                    if (alumIngE.BachillerSiNo == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumIngE.BachillerSiNoInt = 1;
                    }
                    // Verificar aquí si es un alumno In memoriam
                    if (alumIngE.InMemoriamSN)
                    {
                        alumIngE.BachillerSiNoInt = 1; // consideramos como bachiller todos los inmemoriam
                    }

                    if (alumIngE.EstadoTitulacion == CNConstantes.gcAPTO)
                    {
                        alumIngE.Apto = true;
                    }

                    // SingleOrDefault leaves the names unset when the ID is missing and throws if
                    // the career or period list holds the ID twice. AnioEgreso is the AnioPeriodo
                    // of the row's last period.
                    ENTCarrera carrera = listaCarreras.Where(c => c.CarreraID == alumIngE.CarreraID).SingleOrDefault();
                    if (carrera != null)
                    {
                        alumIngE.NombreCarrera = carrera.NombreCarrera;
                    }

                    ENTPeriodo periodo = listaPeriodos.Where(c => c.PeriodoID == alumIngE.UltimoPeriodoID).SingleOrDefault();
                    if (periodo != null)
                    {
                        alumIngE.NombrePeriodo = periodo.NombrePeriodo;
                        alumIngE.AnioEgreso = periodo.AnioPeriodo;
                    }

                    alumIngE.NombresCompletosAlumno =
                        Convert.ToString(alumIngE.ApellidoPaterno).Trim() + " " +
                        Convert.ToString(alumIngE.ApellidoMaterno).Trim() + " " +
                        Convert.ToString(alumIngE.Nombres).Trim();
                }
                // Duplicates by AlumnoID are removed only to build the ID list; the returned list
                // keeps every row. Example: rows for students 5, 3 and 5 give "3,5".
                var listaSinDuplicados = lstAlumnosEgresadosTitulados.OrderBy(l => l.AlumnoID)
                                                .GroupBy(l => l.AlumnoID)
                                                .Select(l => l.First())
                                                .OrderBy(l => l.AlumnoID).ToList();


                string alumnosIDs = string.Empty;
                foreach (var alumno in listaSinDuplicados)
                {
                    alumnosIDs += alumno.AlumnoID.ToString() + ",";
                }

                // The trailing comma is cut only when at least one ID was added; with no rows the
                // string stays empty and the reference lookup is skipped.
                if (alumnosIDs != string.Empty)
                {
                    alumnosIDs = alumnosIDs.Substring(0, alumnosIDs.Length - 1);
                }


                if (alumnosIDs.Length > 0)
                {
                    // One call fetches the reference data of all listed students; each row is then
                    // matched by AlumnoID, so a student returned twice by that procedure makes
                    // SingleOrDefault throw. Rows without a reference record keep the values from
                    // the graduate queries.
                    List<TalreNia.uspGetAlumnosXIDMultiple_Result> listaAlumnoReferencia = this.mpObtenerAlumnosXIDMultiple(alumnosIDs);

                    foreach (var alumno in lstAlumnosEgresadosTitulados)
                    {

                        TalreNia.uspGetAlumnosXIDMultiple_Result aluRef = listaAlumnoReferencia.Where(c => c.AlumnoID == alumno.AlumnoID).SingleOrDefault();
                        if (aluRef != null)
                        {
                            alumno.NombresCompletosAlumno = Convert.ToString(aluRef.ApellidoPaterno).Trim() + " " +
                                Convert.ToString(aluRef.ApellidoMaterno).Trim() + " " + Convert.ToString(aluRef.Nombres).Trim();
                            ENTTipoDocumentoPersonaEmpresa documento = tiposDocumento.Where(c => c.TipoDocumentoID == aluRef.TipoDocumentoID).SingleOrDefault();
                            if (documento != null)
                            {
                                alumno.DescriTipoDocumento = documento.Descripcion;
                            }
                            alumno.ApellidoPaterno = aluRef.ApellidoPaterno;
                            alumno.ApellidoMaterno = aluRef.ApellidoMaterno;
                            alumno.Nombres = aluRef.Nombres;
                            // Convert.ToDateTime turns a null birth date into DateTime.MinValue.
                            alumno.FechaNacimiento = Convert.ToDateTime(aluRef.FechaNacimiento);
                            alumno.Sexo = aluRef.Sexo;
                            // The description is resolved against the ubigeo list passed in or
                            // loaded above.
                            alumno.DescriUbigeoDireccion = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(aluRef.UbigeoID, listaUbigeo);
                            alumno.Direccion = aluRef.Direccion;
                            alumno.Email = aluRef.Email;
                            alumno.TelefonoCelular = aluRef.TelefonoMovil;
                            alumno.TelefonoFijo = aluRef.TelefonoFijo;

                        }

                    }
                }

                // The return value is taken before the finally block disposes the connection.
                return lstAlumnosEgresadosTitulados;
            }
            finally
            {
                conn.Dispose();
            }

        }

        /// <summary>
        /// Applies the same empty-list fallbacks as mpObtenerPosiblesEgresadosYTitulados, then
        /// returns the rows of GetAlumnosEgresadosTitulados1 for the plan, career, period and the
        /// session's company exactly as mapped, with none of the flag, name or reference
        /// processing.
        /// </summary>
        public List<ENTGetAlumnosEgresadosTitulados_Result> mpObtenerPosiblesEgresadosYTitulados1(short planCurricularID, short carreraID, short ultimoPeriodoID,
            List<ENTCarrera> listaCarreras,
            List<ENTPeriodo> listaPeriodos,
            List<ENTTipoDocumentoPersonaEmpresa> tiposDocumento,
            List<ENTUbigeo> listaUbigeo)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);

            if (listaCarreras.Count == 0)
            {
                CNCarrera cnCarrera = new CNCarrera(this.appSession);
                listaCarreras = cnCarrera.mpObtenerCarrerasAll();
            }

            if (listaPeriodos.Count == 0)
            {
                CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);
                listaPeriodos = Mapster.TypeAdapter.Adapt<List<ENTPeriodo>>(cnPeriodo.mpObtenerPeriodosAll());
            }

            if (tiposDocumento.Count == 0)
            {
                HardData hardData = new HardData();
                tiposDocumento = hardData.mpObtenerTipoDocumentoPersona();
            }

            if (listaUbigeo.Count == 0)
            {
                listaUbigeo = cnUbigeo.mpObtenerUbigeoCompleto();
            }

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                return conn.Query<ENTGetAlumnosEgresadosTitulados_Result>("GetAlumnosEgresadosTitulados1"
                    , new { PlanCurricularID = planCurricularID, CarreraID = carreraID, UltimoPeriodoID = ultimoPeriodoID, EmpresaID = this.appSession.EmpresaID }).ToList();
            }
            finally
            {
                conn.Dispose();
            }

        }
        /// <summary>
        /// Report variant for one career and one period: loads the career and period records once,
        /// runs only the current graduates procedure, and overwrites each row that has a reference
        /// record with personal data plus the career name, graduation year and period name. Rows
        /// without a reference record keep the query values and get no career or period name.
        /// </summary>
        public List<ENTGetAlumnosEgresadosTitulados_Result> mpObtenerPosiblesEgresadosYTituladosReporte(short planCurricularID, short carreraID, short ultimoPeriodoID)
        {
            HardData hardData = new HardData();
            CNCarrera cnCarrera = new CNCarrera(this.appSession);
            CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);

            var tiposDocumento = hardData.mpObtenerTipoDocumentoPersona();
            // The career and period are read before the query; if either is null, the assignments
            // from it throw NullReferenceException, but only once some row finds a reference
            // record.
            ENTGetCarrera_Result carrera = cnCarrera.mpObtenerCarreraXIDBD(carreraID);
            ENTPeriodo periodo = cnPeriodo.mpObtenerPeriodoPorID(ultimoPeriodoID);
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            List<ENTUbigeo> listaUbigeo = cnUbigeo.mpObtenerUbigeoCompleto();

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                var lstAlumnosEgresadosTitulados
                    = conn.Query<ENTGetAlumnosEgresadosTitulados_Result>("GetAlumnosEgresadosTitulados"
                    , new { PlanCurricularID = planCurricularID, CarreraID = carreraID, UltimoPeriodoID = ultimoPeriodoID }
                    , commandType: CommandType.StoredProcedure).ToList();

                // Deduplication only feeds the ID list; the returned list keeps every row,
                // repeated students included.
                var listaSinDuplicados = lstAlumnosEgresadosTitulados.GroupBy(l => l.AlumnoID)
                                                .Select(l => l.First())
                                                .OrderBy(l => l.AlumnoID).ToList();

                string alumnosIDs = string.Empty;
                foreach (var alumno in listaSinDuplicados)
                {
                    alumnosIDs += alumno.AlumnoID.ToString() + ",";
                }

                if (alumnosIDs != string.Empty)
                {
                    alumnosIDs = alumnosIDs.Substring(0, alumnosIDs.Length - 1);
                }


                if (alumnosIDs.Length > 0)
                {
                    List<TalreNia.uspGetAlumnosXIDMultiple_Result> listaAlumnoReferencia = this.mpObtenerAlumnosXIDMultiple(alumnosIDs);

                    foreach (var alumno in lstAlumnosEgresadosTitulados)
                    {
                        TalreNia.uspGetAlumnosXIDMultiple_Result aluRef = listaAlumnoReferencia.Where(c => c.AlumnoID == alumno.AlumnoID).SingleOrDefault();
                        if (aluRef != null)
                        {
                            alumno.NombresCompletosAlumno = Convert.ToString(aluRef.ApellidoPaterno).Trim() + " " +
                                Convert.ToString(aluRef.ApellidoMaterno).Trim() + " " + Convert.ToString(aluRef.Nombres).Trim();
                            ENTTipoDocumentoPersonaEmpresa documento = tiposDocumento.Where(c => c.TipoDocumentoID == aluRef.TipoDocumentoID).SingleOrDefault();
                            if (documento != null)
                            {
                                alumno.DescriTipoDocumento = documento.Descripcion;
                            }
                            alumno.ApellidoPaterno = aluRef.ApellidoPaterno;
                            alumno.ApellidoMaterno = aluRef.ApellidoMaterno;
                            alumno.Nombres = aluRef.Nombres;
                            alumno.FechaNacimiento = Convert.ToDateTime(aluRef.FechaNacimiento);
                            alumno.Sexo = aluRef.Sexo;
                            alumno.DescriUbigeoDireccion = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(aluRef.UbigeoID, listaUbigeo);
                            alumno.Direccion = aluRef.Direccion;
                            alumno.Email = aluRef.Email;
                            alumno.TelefonoCelular = aluRef.TelefonoMovil;
                            alumno.TelefonoFijo = aluRef.TelefonoFijo;
                            alumno.NombreCarrera = carrera.NombreCarrera;
                            alumno.AnioEgreso = periodo.AnioPeriodo;
                            alumno.NombrePeriodo = periodo.NombrePeriodo;
                        }
                    }

                }


                return lstAlumnosEgresadosTitulados;
            }
            finally
            {
                conn.Dispose();
            }

        }

        /// <summary>
        /// Returns confirmed graduates of one career with full name, document type description,
        /// ubigeo and career name filled in, and sets a Perfil label from the yes/no columns. The
        /// lookups are loaded once before the query.
        /// </summary>
        public List<ENTGetEgresadosTituladosConfirmados_Result> mpObtenerEgresadosYTituladosConfirmado(short carreraID)
        {
            HardData hardData = new HardData();
            CNCarrera cnCarrera = new CNCarrera(this.appSession);
            CNPeriodo cnPeriodo = new CNPeriodo(this.appSession);

            var tiposDocumento = hardData.mpObtenerTipoDocumentoPersona();
            ENTGetCarrera_Result carrera = cnCarrera.mpObtenerCarreraXIDBD(carreraID);
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            List<ENTUbigeo> listaUbigeo = cnUbigeo.mpObtenerUbigeoCompleto();

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                var lstAlumnosEgresadosTitulados
                    = conn.Query<ENTGetEgresadosTituladosConfirmados_Result>("GetEgresadosTituladosConfirmados"
                    , new { CarreraID = carreraID, EmpresaID = this.appSession.EmpresaID }).ToList();

                foreach (var alumno in lstAlumnosEgresadosTitulados)
                {
                    alumno.NombresCompletosAlumno = Convert.ToString(alumno.ApellidoPaterno).Trim() + " " +
                        Convert.ToString(alumno.ApellidoMaterno).Trim() + " " + Convert.ToString(alumno.Nombres).Trim();
                    ENTTipoDocumentoPersonaEmpresa documento = tiposDocumento.Where(c => c.TipoDocumentoID == alumno.TipoDocumentoID).SingleOrDefault();
                    if (documento != null)
                    {
                        alumno.DescriTipoDocumento = documento.Descripcion;
                    }
                    alumno.DescriUbigeoDireccion = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(alumno.UbigeoID, listaUbigeo);
                    alumno.NombreCarrera = carrera.NombreCarrera;

                    // The three checks run in order and each overwrites the one before, so the
                    // last true one wins: a row with all three columns equal to gcSIAPPConcluido
                    // ends as "EGRESADO", one with only Concluido as "INGRESANTE". InMemoriamSN
                    // adds the INMEMORIAM suffix to the chosen label; a row matching none keeps
                    // the Perfil it was mapped with.
                    if (alumno.Concluido == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumno.Perfil = "INGRESANTE";
                        if (alumno.InMemoriamSN)
                        {
                            alumno.Perfil = "INGRESANTE INMEMORIAM";
                        }

                    }
                    if (alumno.BachillerSiNo == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumno.Perfil = "BACHILLER";
                        if (alumno.InMemoriamSN)
                        {
                            alumno.Perfil = "BACHILLER INMEMORIAM";
                        }

                    }
                    if (alumno.TituladoSiNo == CNEnumeraciones.gcSIAPPConcluido)
                    {
                        alumno.Perfil = "EGRESADO";
                        if (alumno.InMemoriamSN)
                        {
                            alumno.Perfil = "EGRESADO INMEMORIAM";
                        }

                    }


                }
                return lstAlumnosEgresadosTitulados;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the GetAlumnosAll rows for the given period and the session's company as mapped,
        /// with no enrichment or sorting, unlike the parameterless overload.
        /// </summary>
        public List<ENTGetAlumnosAll_Result> mpObtenerAlumnosAll(short _Periodo)
        {
            List<ENTGetAlumnosAll_Result> lista = new List<ENTGetAlumnosAll_Result>();


            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                lista = conn.Query<ENTGetAlumnosAll_Result>("GetAlumnosAll", new { PeriodoID = _Periodo, EmpresaID = this.appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            finally
            {
                conn.Dispose();
            }
            return lista;
        }

        /// <summary>
        /// Loads one student through GetAlumnosPorIDDT and copies the row into a new ENTAlumno with
        /// display fields added. An AlumnoID of 0 returns an empty entity without querying, so the
        /// document type and number alone never reach the procedure. When no row is found an empty
        /// ENTAlumno is returned rather than null; more than one row makes SingleOrDefault throw.
        /// </summary>
        public ENTAlumno mpObtenerAlumnosPorIDDT(int _AlumnoID, Int16 _TipoDocumentoID, string _NroDocumento)
        {
            if (_AlumnoID == 0)
            {
                return new ENTAlumno();
            }

            ENTAlumno Alumno = new ENTAlumno();

            CNSistema cnSistema = new CNSistema(this.appSession);
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            ENTGetAlumnosPorID_Result alumno = new ENTGetAlumnosPorID_Result();

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                alumno = conn.Query<ENTGetAlumnosPorID_Result>("GetAlumnosPorIDDT", 
                    new { AlumnoID= _AlumnoID, TipoDocumentoID= _TipoDocumentoID, NroDocumento= _NroDocumento, EmpresaID=this.appSession.EmpresaID }
                    ,commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            finally
            {
                conn.Dispose();
            }

            if (alumno != null)
            {
                Alumno.AlumnoID = alumno.AlumnoID;
                Alumno.AlumnoIDReferencia = Convert.ToInt32(alumno.AlumnoIDReferencia);
                Alumno.TipoPersonaID = alumno.TipoPersonaID;
                Alumno.CodigoAlumno = alumno.CodigoAlumno;
                Alumno.AlumnoIDReferencia = Convert.ToInt32(alumno.AlumnoIDReferencia);
                Alumno.ApellidoPaterno = alumno.ApellidoPaterno;
                Alumno.ApellidoMaterno = alumno.ApellidoMaterno;
                Alumno.Nombres = alumno.Nombres;
                // Name parts are trimmed only for this combined field; the separate fields keep
                // their padding. A null part throws NullReferenceException.
                Alumno.NombresCompletosAlumno = alumno.ApellidoPaterno.Trim() + " " + alumno.ApellidoMaterno.Trim() + " " + alumno.Nombres.Trim();
                Alumno.Sexo = alumno.Sexo;
                Alumno.EstadoCivil = alumno.EstadoCivil;
                Alumno.TipoDocumentoID = alumno.TipoDocumentoID;
                Alumno.NroDocumento = alumno.NroDocumento;
                // The cast to DateTime? lets Convert.ToDateTime turn a missing birth date into
                // DateTime.MinValue; mlValidarDatos treats year 1 as not entered, which catches
                // that value.
                Alumno.FechaNacimiento = Convert.ToDateTime((DateTime?)alumno.FechaNacimiento);
                Alumno.LugarNacimiento = alumno.LugarNacimiento;
                Alumno.TelefonoFijo = alumno.TelefonoFijo;
                Alumno.TelefonoMovil = alumno.TelefonoMovil;
                Alumno.GradoInstruccionID = alumno.GradoInstruccionID;
                // This and the later Convert calls turn null values into 0.
                Alumno.ProfesionID = Convert.ToInt16(alumno.ProfesionID);
                Alumno.LugarTrabajo = alumno.LugarTrabajo;
                Alumno.Email = alumno.Email;
                Alumno.EmailInstitucional = alumno.EmailInstitucional;
                Alumno.Direccion = alumno.Direccion;
                Alumno.ReferenciaDireccion = alumno.ReferenciaDireccion;
                Alumno.UbigeoID = alumno.UbigeoID;
                // The descriptions are looked up only for non-empty IDs, after trimming; otherwise
                // they are empty strings.
                Alumno.DescriUbigeoDireccion = string.IsNullOrEmpty(Alumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(Alumno.UbigeoID.Trim());
                Alumno.UbigeoIDProcedencia = alumno.UbigeoIDProcedencia;
                Alumno.DescriUbigeoProcedencia = string.IsNullOrEmpty(Alumno.UbigeoIDProcedencia) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(Alumno.UbigeoIDProcedencia.Trim());

                Alumno.PaisIDNacionalidad = alumno.PaisIDNacionalidad;
                Alumno.ObservacionesSalud = alumno.ObservacionesSalud;

                Alumno.InstitucionProcedenciaID = Convert.ToInt32(alumno.InstitucionProcedenciaID);
                Alumno.NombreInstitucion = alumno.NombreInstitucion;
                Alumno.NroPolizaCertificado = alumno.NroPolizaCertificado;
                Alumno.Discapacidad = alumno.Discapacidad;
                Alumno.Password = alumno.Password;
                Alumno.TallaID = alumno.TallaID;
                Alumno.TallaPantalon = Convert.ToByte(alumno.TallaPantalon);
                Alumno.FotoSN = alumno.FotoSN;
                Alumno.CantVacunasCovid = Convert.ToByte(alumno.CantVacunasCovid);

                // With a photo the path is cgSIAPPFotosPersonas followed by the document number
                // and ".png", so number 12345678 gives the prefix plus "12345678.png"; without one
                // the shared no-photo path is used.
                if (Alumno.FotoSN)
                {
                    Alumno.FotoPersona = cnSistema.cgSIAPPFotosPersonas + alumno.NroDocumento + ".png";
                }
                else
                {
                    Alumno.FotoPersona = cnSistema.cgSIAPPFotoNoFoto;
                }

                // ParentescoTutor is trimmed only when present; otherwise it keeps the default of
                // the new ENTAlumno.
                if (alumno.ParentescoTutor != null)
                {
                    Alumno.ParentescoTutor = alumno.ParentescoTutor.Trim();
                }

            }

            return Alumno;
        }

        /// <summary>
        /// Returns the father as a new ENTPariente with TipoParienteID forced to the father type,
        /// or null when none exists. SingleOrDefault makes the call throw if the query returns more
        /// than one row, whereas the mother and tutor lookups take the first row.
        /// </summary>
        public ENTPariente mpObtenerPadreAlumnosPorIDDT(int _AlumnoID)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
            ENTPariente alumno = null;

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                alumno = conn.Query<ENTPariente>("sp_GetPadre_X_AlumnoID", 
                    new { AlumnoID= _AlumnoID }).SingleOrDefault();
            }
            finally
            {
                conn.Dispose();
            }


            if (alumno != null)
            {

                return new ENTPariente
                {
                    ParienteID = alumno.ParienteID,
                    AlumnoID = Convert.ToInt32(alumno.AlumnoID),
                    TipoPersonaID = alumno.TipoPersonaID,
                    TipoParienteID = CNEnumeraciones.gcParienteTipoIDPadre,
                    ApellidoPaterno = alumno.ApellidoPaterno,
                    ApellidoMaterno = alumno.ApellidoMaterno,
                    Nombres = alumno.Nombres,
                    Sexo = alumno.Sexo,
                    EstadoCivil = alumno.EstadoCivil,

                    TipoDocumentoID = alumno.TipoDocumentoID,
                    NroDocumento = alumno.NroDocumento,
                    FechaNacimiento = Convert.ToDateTime((DateTime?)alumno.FechaNacimiento),
                    LugarNacimiento = alumno.LugarNacimiento,
                    TelefonoFijo = alumno.TelefonoFijo,
                    TelefonoMovil = alumno.TelefonoMovil,
                    GradoInstruccionID = alumno.GradoInstruccionID,
                    ProfesionID = Convert.ToInt16(alumno.ProfesionID),
                    LugarTrabajo = alumno.LugarTrabajo,
                    Email = alumno.Email,
                    Direccion = alumno.Direccion,
                    ReferenciaDireccion = alumno.ReferenciaDireccion,
                    EmitirComprobanteVenta = alumno.EmitirComprobanteVenta,
                    UbigeoID = alumno.UbigeoID,
                    DescriUbigeoDireccion = string.IsNullOrEmpty(alumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(alumno.UbigeoID.Trim())
                };
            }

            return null;

        }

        /// <summary>
        /// Fetches reference data for several students at once; listaAlumnosID is one
        /// comma-separated string such as "3,5,9", passed unchanged to GetAlumnosXIDMultiple with
        /// the session's company.
        /// </summary>
        public List<TalreNia.uspGetAlumnosXIDMultiple_Result> mpObtenerAlumnosXIDMultiple(string listaAlumnosID)
        {
            List<TalreNia.uspGetAlumnosXIDMultiple_Result> retorno = new List<TalreNia.uspGetAlumnosXIDMultiple_Result>();
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                // The connection is opened explicitly; Dapper leaves a connection it did not open
                // as it found it, so the Dispose in finally is what closes it.
                conn.Open();
                retorno.AddRange(conn.Query<TalreNia.uspGetAlumnosXIDMultiple_Result>("GetAlumnosXIDMultiple",
                    new { EmpresaID = this.appSession.EmpresaID, Lista = listaAlumnosID }, commandType: CommandType.StoredProcedure).ToList());
            }
            finally
            {
                conn.Dispose();
            }

            return retorno;
        }

        /// <summary>
        /// Returns the mother with TipoParienteID forced to the mother type, or null.
        /// QueryFirstOrDefault takes the first row when several come back.
        /// </summary>
        public ENTPariente mpObtenerMadreAlumnosPorIDDT(int _AlumnoID)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                var alumno = conn.QueryFirstOrDefault<ENTPariente>("sp_GetMadre_X_AlumnoID",
                    new
                    {
                        AlumnoID = _AlumnoID
                    });

                if (alumno != null)
                {
                    ENTPariente madreAlumno = new ENTPariente();

                    madreAlumno.ParienteID = alumno.ParienteID;
                    madreAlumno.AlumnoID = Convert.ToInt32(alumno.AlumnoID);
                    madreAlumno.TipoParienteID = CNEnumeraciones.gcParienteTipoIDMadre;
                    madreAlumno.TipoPersonaID = alumno.TipoPersonaID;
                    madreAlumno.ApellidoPaterno = alumno.ApellidoPaterno;
                    madreAlumno.ApellidoMaterno = alumno.ApellidoMaterno;
                    madreAlumno.Nombres = alumno.Nombres;
                    madreAlumno.Sexo = alumno.Sexo;
                    madreAlumno.EstadoCivil = alumno.EstadoCivil;
                    madreAlumno.TipoDocumentoID = alumno.TipoDocumentoID;
                    madreAlumno.NroDocumento = alumno.NroDocumento;
                    madreAlumno.FechaNacimiento = Convert.ToDateTime((DateTime?)alumno.FechaNacimiento);
                    madreAlumno.LugarNacimiento = alumno.LugarNacimiento;
                    madreAlumno.TelefonoFijo = alumno.TelefonoFijo;
                    madreAlumno.TelefonoMovil = alumno.TelefonoMovil;
                    madreAlumno.GradoInstruccionID = alumno.GradoInstruccionID;
                    madreAlumno.ProfesionID = Convert.ToInt16(alumno.ProfesionID);
                    madreAlumno.LugarTrabajo = alumno.LugarTrabajo;
                    madreAlumno.Email = alumno.Email;
                    madreAlumno.Direccion = alumno.Direccion;
                    madreAlumno.ReferenciaDireccion = alumno.ReferenciaDireccion;
                    madreAlumno.EmitirComprobanteVenta = alumno.EmitirComprobanteVenta;
                    madreAlumno.UbigeoID = alumno.UbigeoID;
                    madreAlumno.DescriUbigeoDireccion = string.IsNullOrEmpty(madreAlumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(madreAlumno.UbigeoID.Trim());

                    return madreAlumno;
                }

                return null;
            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Returns the tutor, keeping the TipoParienteID the query returns, or null. A null
        /// ParentescoTutor becomes an empty string, so a later Trim on it, as in
        /// mlValidarDatosPariente, does not fail.
        /// </summary>
        public ENTPariente mpObtenerTutorAlumnosPorIDDT(int _AlumnoID)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                var alumno = conn.QueryFirstOrDefault<ENTPariente>("GetTutorPorAlumnoID",
                    new { AlumnoID = _AlumnoID });

                if (alumno != null)
                {
                    ENTPariente tutorAlumno = new ENTPariente();

                    tutorAlumno.ParienteID = alumno.ParienteID;
                    tutorAlumno.AlumnoID = Convert.ToInt32(alumno.AlumnoID);
                    tutorAlumno.TipoPersonaID = alumno.TipoPersonaID;
                    tutorAlumno.TipoParienteID = alumno.TipoParienteID;
                    tutorAlumno.ApellidoPaterno = alumno.ApellidoPaterno;
                    tutorAlumno.ApellidoMaterno = alumno.ApellidoMaterno;
                    tutorAlumno.Nombres = alumno.Nombres;
                    tutorAlumno.Sexo = alumno.Sexo;
                    tutorAlumno.EstadoCivil = alumno.EstadoCivil;
                    tutorAlumno.TipoDocumentoID = alumno.TipoDocumentoID;
                    tutorAlumno.NroDocumento = alumno.NroDocumento;
                    tutorAlumno.FechaNacimiento = Convert.ToDateTime((DateTime?)alumno.FechaNacimiento);
                    tutorAlumno.LugarNacimiento = alumno.LugarNacimiento;
                    tutorAlumno.TelefonoFijo = alumno.TelefonoFijo;
                    tutorAlumno.TelefonoMovil = alumno.TelefonoMovil;
                    tutorAlumno.GradoInstruccionID = alumno.GradoInstruccionID;
                    tutorAlumno.ProfesionID = Convert.ToInt16(alumno.ProfesionID);
                    tutorAlumno.LugarTrabajo = alumno.LugarTrabajo;
                    tutorAlumno.Email = alumno.Email;
                    tutorAlumno.Direccion = alumno.Direccion;

                    tutorAlumno.ParentescoTutor = alumno.ParentescoTutor == null ? string.Empty : alumno.ParentescoTutor;

                    tutorAlumno.ReferenciaDireccion = alumno.ReferenciaDireccion;
                    tutorAlumno.UbigeoID = alumno.UbigeoID;
                    tutorAlumno.EmitirComprobanteVenta = alumno.EmitirComprobanteVenta;
                    tutorAlumno.DescriUbigeoDireccion = string.IsNullOrEmpty(tutorAlumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(tutorAlumno.UbigeoID.Trim());


                    return tutorAlumno;
                }
                return null;

            }
            finally
            {
                conn.Dispose();
            }
        }
        /// <summary>
        /// Finds a father, mother or tutor by document type and number instead of by student; the
        /// first matching row is copied, with the same ParentescoTutor and ubigeo handling as the
        /// tutor lookup.
        /// </summary>
        public ENTPariente mpObtenerPadreMadreTutorAlumnosPorIDDT(string _TipoDocumentoID, string _NroDocumento)
        {
            CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

            try
            {
                var alumno = conn.QueryFirstOrDefault<ENTPariente>("sp_GetPadreMadreTutor_X_TipoNroDoc",
                    new { TipoDocumentoID = _TipoDocumentoID, NroDocumento = _NroDocumento });

                if (alumno != null)
                {
                    ENTPariente tutorAlumno = new ENTPariente();

                    tutorAlumno.ParienteID = alumno.ParienteID;
                    tutorAlumno.AlumnoID = Convert.ToInt32(alumno.AlumnoID);
                    tutorAlumno.TipoPersonaID = alumno.TipoPersonaID;
                    tutorAlumno.TipoParienteID = alumno.TipoParienteID;
                    tutorAlumno.ApellidoPaterno = alumno.ApellidoPaterno;
                    tutorAlumno.ApellidoMaterno = alumno.ApellidoMaterno;
                    tutorAlumno.Nombres = alumno.Nombres;
                    tutorAlumno.Sexo = alumno.Sexo;
                    tutorAlumno.EstadoCivil = alumno.EstadoCivil;
                    tutorAlumno.TipoDocumentoID = alumno.TipoDocumentoID;
                    tutorAlumno.NroDocumento = alumno.NroDocumento;
                    tutorAlumno.FechaNacimiento = Convert.ToDateTime((DateTime?)alumno.FechaNacimiento);
                    tutorAlumno.LugarNacimiento = alumno.LugarNacimiento;
                    tutorAlumno.TelefonoFijo = alumno.TelefonoFijo;
                    tutorAlumno.TelefonoMovil = alumno.TelefonoMovil;
                    tutorAlumno.GradoInstruccionID = alumno.GradoInstruccionID;
                    tutorAlumno.ProfesionID = Convert.ToInt16(alumno.ProfesionID);
                    tutorAlumno.LugarTrabajo = alumno.LugarTrabajo;
                    tutorAlumno.Email = alumno.Email;
                    tutorAlumno.Direccion = alumno.Direccion;

                    tutorAlumno.ParentescoTutor = alumno.ParentescoTutor == null ? string.Empty : alumno.ParentescoTutor;

                    tutorAlumno.ReferenciaDireccion = alumno.ReferenciaDireccion;
                    tutorAlumno.UbigeoID = alumno.UbigeoID;
                    tutorAlumno.DescriUbigeoDireccion = string.IsNullOrEmpty(tutorAlumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(tutorAlumno.UbigeoID.Trim());


                    return tutorAlumno;
                }

                return null;
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns the basic relative rows that GetInformacionBasicaParientesXAlumnoID gives for
        /// one student and the session's company, without further processing.
        /// </summary>
        public List<ENTGetInfBasicaParienteAlumno_Result> mpObtenerInformacionBasicaParientes(int _AlumnoID)
        {
            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            try
            {
                var listaPariente = conn.Query<ENTGetInfBasicaParienteAlumno_Result>("GetInformacionBasicaParientesXAlumnoID",
                    new { AlumnoID = _AlumnoID, EmpresaID = this.appSession.EmpresaID }, commandType: CommandType.StoredProcedure)
                .ToList();

                return listaPariente;

            }
            finally
            {
                conn.Dispose();

            }
        }
        /// <summary>
        /// Searches students by one free-text criterion through GetAlumnosPorCriterios and projects
        /// each row into a new ENTAlumno with trimmed names, empty strings in place of null contact
        /// data, and a photo path. A null name part makes Trim throw.
        /// </summary>
        public List<ENTAlumno> mpObtenerAlumnosPorCriteriosAll(string criterioGeneral)
        {

            CNSistema cnSistema = new CNSistema(this.appSession);

            var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
            {
                try
                {
                    var lstAlumnos = conn.Query<ENTAlumno>("GetAlumnosPorCriterios", new { Parametro = criterioGeneral, EmpresaID= this.appSession.EmpresaID },
                        commandType: CommandType.StoredProcedure).Select(i => new ENTAlumno
                        {
                            AlumnoID = i.AlumnoID,
                            Sexo = i.Sexo,
                            CodigoAlumno = i.CodigoAlumno,
                            TipoDocumentoID = i.TipoDocumentoID,
                            NroDocumento = i.NroDocumento,
                            FechaNacimiento = i.FechaNacimiento,
                            NombresCompletosAlumno = i.ApellidoPaterno.Trim() + " " + i.ApellidoMaterno.Trim() + " " + i.Nombres.Trim(),
                            ApellidoPaterno = i.ApellidoPaterno.Trim(),
                            ApellidoMaterno = i.ApellidoMaterno.Trim(),
                            Nombres = i.Nombres.Trim(),
                            FotoSN = i.FotoSN,
                            Email = i.Email ?? string.Empty,
                            TelefonoFijo = i.TelefonoFijo ?? string.Empty,
                            TelefonoMovil = i.TelefonoMovil ?? string.Empty,
                            EstadoID = i.EstadoID,
                            FotoPersona = cnSistema.cgSIAPPFotosPersonas + i.NroDocumento + ".png"
                        }).ToList();


                    // The photo path was built for every row in the projection and is replaced by
                    // the no-photo path where FotoSN is false.
                    foreach (var l in lstAlumnos)
                    {
                        if (l.FotoSN == false)
                        {
                            l.FotoPersona = cnSistema.cgSIAPPFotoNoFoto;
                        }
                    }

                    return lstAlumnos;
                }
                finally
                {
                    conn.Dispose();
                }

            }
        }

        /// <summary>
        /// Computes age in whole years from the current local date: the difference of years, minus
        /// one when this year's birthday has not yet arrived. Example: born on the 20th of a month
        /// and checked on the 10th of that month, the months match and 10 &lt; 20, so one year is
        /// subtracted. Someone born on 29 February is counted a year older on 1 March in non-leap
        /// years.
        /// </summary>
        public int mpCalcularEdad(DateTime fechaNacimiento)
        {
            int edad = DateTime.Now.Year - fechaNacimiento.Year;
            if (DateTime.Now.Month < fechaNacimiento.Month || (DateTime.Now.Month == fechaNacimiento.Month && DateTime.Now.Day < fechaNacimiento.Day))
            {
                edad--;
            }

            return edad;
        }

        /// <summary>
        /// Reuses mpObtenerAlumnosPorIDDT with document type 0 and an empty number, so only the
        /// AlumnoID matters. That method does not return null, so the ubigeo descriptions are
        /// recomputed here on the untrimmed IDs, replacing the values it set, including when the
        /// IDs are empty.
        /// </summary>
        public ENTAlumno mpObtenerAlumnoPorID(int _AlumnoID)
        {
            ENTAlumno alumno = mpObtenerAlumnosPorIDDT(_AlumnoID, 0, string.Empty);

            if (alumno != null)
            {
                CNUbigeo cnUbigeo = new CNUbigeo(this.appSession);
                alumno.DescriUbigeoDireccion = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(alumno.UbigeoID);
                alumno.DescriUbigeoProcedencia = cnUbigeo.mpDevolverDescripcionUbigeoCompleto(alumno.UbigeoIDProcedencia);
            }

            return alumno;


        }

        /// <summary>
        /// Marks a student as deleted by setting Estado to the CampoID of the first TGEN row
        /// matching the fixed table and code in the statement; no row is removed. If the subquery
        /// finds nothing, SQL assigns NULL. Returns true when Execute finishes, false with a
        /// message otherwise.
        /// </summary>
        public bool mpEliminarAlumno(int _Alumno)
        {
            try
            {
                var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                try
                {
                    conn.Execute("UPDATE [Alumno]  SET Estado = (SELECT TOP 1 CampoID FROM TGEN WHERE TablaID = 43 AND Codigo = '76') WHERE [EmpresaID] = @EmpresaID AND AlumnoID = @Alumno",
                            new { Alumno = _Alumno, EmpresaID = this.appSession.EmpresaID });
                }
                finally
                {
                    conn.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Validates a student before saving. ErrorMsg is cleared first, so earlier messages are
        /// lost, and every failing rule adds its own message instead of stopping at the first. The
        /// result is true only when no message was added.
        /// </summary>
        public bool mlValidarDatos(ENTAlumno _Alumno)
        {
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(_Alumno.ApellidoPaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el Apellido Paterno del Alumno");
            }
            if (string.IsNullOrEmpty(_Alumno.ApellidoMaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el Apellido Materno del Alumno");
            }
            if (string.IsNullOrEmpty(_Alumno.Nombres))
            {
                appSession.ErrorMsg.Add("Ingrese el Nombre del Alumno");
            }
            if (_Alumno.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add("Ingrese el Tipo de Documento");
            }
            if (!_Alumno.FechaNacimiento.HasValue)
            {
                appSession.ErrorMsg.Add("Ingrese la Fecha de Nacimiento del Alumno");
            }
            else
            {
                // Year 1 is DateTime.MinValue, the value the loaders produce for a missing birth
                // date, so it counts as not entered.
                if (_Alumno.FechaNacimiento.Value.Year == 1)
                {
                    appSession.ErrorMsg.Add("Ingrese la Fecha de Nacimiento del Alumno");
                }
            }
            // Convert.ToString copes with a null Sexo; the second check compares the trimmed value
            // with CNConstantes.gcCadenaVacia.
            if (string.IsNullOrEmpty(Convert.ToString(_Alumno.Sexo).Trim()))
            {
                appSession.ErrorMsg.Add("Ingrese el sexo del Alumno");
            }
            else
            {
                if (Convert.ToString(_Alumno.Sexo).Trim() == CNConstantes.gcCadenaVacia)
                {
                    appSession.ErrorMsg.Add("Ingrese el sexo del Alumno");
                }
            }
            if (string.IsNullOrEmpty(_Alumno.Direccion))
            {
                appSession.ErrorMsg.Add("Ingrese la Dirección del Alumno");
            }
            if (string.IsNullOrEmpty(_Alumno.NroDocumento))
            {
                appSession.ErrorMsg.Add("Ingrese el Número de Documento");
            }
            // Type 1 needs at least eight characters: "1234567" fails and "12345678" passes;
            // longer values are not rejected. A null NroDocumento with type 1 adds the
            // missing-number message and then throws NullReferenceException at Length.
            if (_Alumno.TipoDocumentoID == 1 && _Alumno.NroDocumento.Length < 8)
            {
                appSession.ErrorMsg.Add("El Número de DNI debe tener 8 dígitos");
            }

            return appSession.ErrorMsg.Count > 0 ? false : true;
        }

        /// <summary>
        /// Validates, then inserts when AlumnoID is 0 or updates otherwise, and returns the same
        /// object, with AlumnoID filled in after an insert. Validation failure and database errors
        /// both return null; the reason is in ErrorMsg, which validation cleared, so it holds only
        /// this call's messages.
        /// </summary>
        public ENTAlumno mpGrabarAlumno(ENTAlumno _Alumno)
        {
            if (mlValidarDatos(_Alumno))
            {
                try
                {
                    // A FechaRegistro left at its default (year 1) is set to today; only the
                    // insert sends it.
                    if (_Alumno.FechaRegistro.Year == 1)
                    {
                        _Alumno.FechaRegistro = DateTime.Today;
                    }
                    var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));
                    try
                    {
                        if (_Alumno.AlumnoID == 0)
                        {
                            // GrabarAlumno returns the new ID as a single value, and
                            // QuerySingleOrDefault gives 0 if no row comes back. The names,
                            // including the doubled NroDocumento/NroDocumento1 and the suffixed
                            // FechaNacimiento1, LugarNacimiento1 and FechaRegistro1, must match
                            // the procedure's parameters. FechaNacimiento1 goes through a
                            // short-date string parsed back with the current culture, which drops
                            // the time of day.
                            int _AlumnoID = conn.QuerySingleOrDefault<int>("GrabarAlumno",
                                new
                                {
                                    NroDocumento      = Convert.ToString(_Alumno.NroDocumento).Trim(),
                                    ApellidoPaterno   = _Alumno.ApellidoPaterno.Trim(),
                                    ApellidoMaterno   = _Alumno.ApellidoMaterno.Trim(),
                                    Nombres           = _Alumno.Nombres.Trim(),
                                    EstadoCivil       = _Alumno.EstadoCivil,
                                    Sexo              = _Alumno.Sexo,
                                    UbigeoID          = _Alumno.UbigeoID,
                                    PaisIDNacionalidad= _Alumno.PaisIDNacionalidad,
                                    UbigeoIDProcedencia = _Alumno.UbigeoIDProcedencia,
                                    Direccion         = _Alumno.Direccion,
                                    ReferenciaDireccion =_Alumno.ReferenciaDireccion,
                                    TipoDocumentoID     = _Alumno.TipoDocumentoID,
                                    NroDocumento1        = Convert.ToString(_Alumno.NroDocumento).Trim(),
                                    FechaNacimiento1      = Convert.ToDateTime(Convert.ToDateTime(_Alumno.FechaNacimiento).ToShortDateString()),
                                    LugarNacimiento1      = _Alumno.LugarNacimiento,
                                    TelefonoFijo      = _Alumno.TelefonoFijo,
                                    TelefonoMovil     = _Alumno.TelefonoMovil,
                                    Email             = _Alumno.Email,
                                    EmailInstitucional= _Alumno.EmailInstitucional,
                                    ObservacionesSalud= _Alumno.ObservacionesSalud,
                                    ProfesionID       = _Alumno.ProfesionID,
                                    LugarTrabajo      = _Alumno.LugarTrabajo,
                                    FechaRegistro1     = _Alumno.FechaRegistro,
                                    GradoInstruccionID= _Alumno.GradoInstruccionID,
                                    ParentescoTutor   =     _Alumno.ParentescoTutor,
                                    Discapacidad      =     _Alumno.Discapacidad,
                                    InstitucionProcedenciaID = _Alumno.InstitucionProcedenciaID,
                                    TallaID           = _Alumno.TallaID,
                                    TallaPantalon     = _Alumno.TallaPantalon,
                                    CantVacunasCovid  = _Alumno.CantVacunasCovid,
                                    EmpresaID         = this.appSession.EmpresaID,
                                    SucursalID        = this.appSession.SucursalID,
                                    UsuarioID         = this.appSession.UsuarioID
                                }, commandType: CommandType.StoredProcedure);

                            // The caller's object is changed in place, so the new ID is visible
                            // through any other reference to it.
                            _Alumno.AlumnoID = _AlumnoID;
                        }
                        else
                        {
                            // The update goes through GrabarAlumnoX with the session's branch as
                            // both SucursalID and SucursalModificacionID; the birth date is sent
                            // as stored, without the date-only conversion the insert applies.
                            conn.Execute("GrabarAlumnoX", 
                                new
                                {
                                    AlumnoID                = _Alumno.AlumnoID,
                                    ApellidoPaterno         = _Alumno.ApellidoPaterno.Trim(),
                                    ApellidoMaterno         = _Alumno.ApellidoMaterno.Trim(),
                                    Nombres                 = _Alumno.Nombres.Trim(),
                                    EstadoCivil             = _Alumno.EstadoCivil,
                                    Sexo                    = _Alumno.Sexo,
                                    UbigeoID                = _Alumno.UbigeoID,
                                    UbigeoIDProcedencia     = _Alumno.UbigeoIDProcedencia,
                                    PaisIDNacionalidad      = _Alumno.PaisIDNacionalidad,
                                    Direccion               = _Alumno.Direccion,
                                    ReferenciaDireccion     = _Alumno.ReferenciaDireccion,
                                    TipoDocumentoID         = _Alumno.TipoDocumentoID,
                                    NroDocumento            = Convert.ToString(_Alumno.NroDocumento).Trim(),
                                    FechaNacimiento         = _Alumno.FechaNacimiento,
                                    LugarNacimiento         = _Alumno.LugarNacimiento,
                                    TelefonoFijo            = _Alumno.TelefonoFijo,
                                    TelefonoMovil           = _Alumno.TelefonoMovil,
                                    Email                   = _Alumno.Email,
                                    EmailInstitucional      = _Alumno.EmailInstitucional,
                                    ObservacionesSalud      = _Alumno.ObservacionesSalud,
                                    ProfesionID             = _Alumno.ProfesionID,
                                    LugarTrabajo            = _Alumno.LugarTrabajo,
                                    GradoInstruccionID      = _Alumno.GradoInstruccionID,
                                    ParentescoTutor         = _Alumno.ParentescoTutor,
                                    Discapacidad            = _Alumno.Discapacidad,
                                    InstitucionProcedenciaID = _Alumno.InstitucionProcedenciaID,
                                    TallaID                 = _Alumno.TallaID,
                                    TallaPantalon           = _Alumno.TallaPantalon,
                                    CantVacunasCovid = _Alumno.CantVacunasCovid,
                                    EmpresaID               = this.appSession.EmpresaID,
                                    SucursalID              = this.appSession.SucursalID,
                                    UsuarioID               = this.appSession.UsuarioID,
                                    SucursalModificacionID  = this.appSession.SucursalID
                                }, commandType: CommandType.StoredProcedure);
                        }

                        // The return happens inside the try, so the finally block still disposes
                        // the connection.
                        return _Alumno;
                    }
                    finally
                    {
                        conn.Dispose();
                    }

                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Validates a father, mother or tutor with the same clear-then-collect pattern as
        /// mlValidarDatos. Here TipoDocumentoID is a string and the DNI length rule uses
        /// CNConstantes.gcIDDNI; the birth date only needs a value, without the year-1 check used
        /// for students.
        /// </summary>
        public bool mlValidarDatosPariente(ENTPariente _Tutor)
        {
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(_Tutor.ApellidoPaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el Apellido Paterno");
            }

            if (string.IsNullOrEmpty(_Tutor.ApellidoMaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el Apellido Materno");
            }

            if (string.IsNullOrEmpty(_Tutor.Nombres))
            {
                appSession.ErrorMsg.Add("Ingrese el Nombre");
            }

            if (string.IsNullOrEmpty(_Tutor.TipoDocumentoID))
            {
                appSession.ErrorMsg.Add("Ingrese el Tipo de Documento");
            }
            if (!_Tutor.FechaNacimiento.HasValue)
            {
                appSession.ErrorMsg.Add("Ingrese la Fecha de Nacimiento del Alumno");
            }
            if (string.IsNullOrEmpty(Convert.ToString(_Tutor.Sexo).Trim()))
            {
                appSession.ErrorMsg.Add("Ingrese el Sexo");
            }
            else
            {
                if (Convert.ToString(_Tutor.Sexo).Trim() == CNConstantes.gcCadenaVacia)
                {
                    appSession.ErrorMsg.Add("Ingrese el Sexo");
                }
            }

            if (string.IsNullOrEmpty(_Tutor.Direccion))
            {
                appSession.ErrorMsg.Add("Ingrese la Dirección del Alumno");
            }

            if (string.IsNullOrEmpty(_Tutor.NroDocumento))
            {
                appSession.ErrorMsg.Add("Ingrese el Número de Documento");
            }
            if (_Tutor.TipoDocumentoID == CNConstantes.gcIDDNI && _Tutor.NroDocumento.Length < 8)
            {
                appSession.ErrorMsg.Add("El Número de DNI debe tener 8 dígitos");
            }

            // Only a person of type gcPersonaTipoIDPariente needs a relative type, and when that
            // type is the tutor, a non-blank ParentescoTutor; a null ParentescoTutor throws at
            // Trim.
            if (_Tutor.TipoPersonaID == CNConstantes.gcPersonaTipoIDPariente)
            {
                if (_Tutor.TipoParienteID == null)
                {
                    appSession.ErrorMsg.Add("Ingrese el Tipo de Pariente");
                }
                else if (_Tutor.TipoParienteID == CNConstantes.gcParienteTipoIDTutor)
                {
                    if (_Tutor.ParentescoTutor.Trim() == string.Empty)
                    {
                        appSession.ErrorMsg.Add("Tutor, ingrese el parentesco");
                    }

                }
            }

            return appSession.ErrorMsg.Count > 0 ? false : true;
        }

        /// <summary>
        /// Saves a father, mother or tutor: the enum picks the TipoPersonaID string, the record is
        /// validated, then inserted when ParienteID is 0 or updated otherwise. Returns true after
        /// the procedure runs, false when validation fails or an exception occurs, with the reason
        /// in ErrorMsg.
        /// </summary>
        public bool mpGrabarPadrePadreTutor(ENTPariente _Tutor, CNEnumeraciones.enTipoPariente _TipoPariente)
        {

            string tipoPariente = string.Empty;
            // Padre and Madre map to their relative-type constants and Tutor to the generic
            // relative person type; any other value gives a single space. The value is sent only
            // on insert, so an update never changes TipoPersonaID.
            switch (_TipoPariente)
            {
                case CNEnumeraciones.enTipoPariente.enPadre:
                    tipoPariente = CNEnumeraciones.gcParienteTipoIDPadre;
                    break;
                case CNEnumeraciones.enTipoPariente.enMadre:
                    tipoPariente = CNEnumeraciones.gcParienteTipoIDMadre;
                    break;
                case CNEnumeraciones.enTipoPariente.enTutor:
                    tipoPariente = CNConstantes.gcPersonaTipoIDPariente;
                    break;
                default:
                    tipoPariente = " ";
                    break;
            }

            try
            {
                // Validation runs inside the try and leaves its messages in ErrorMsg when it
                // fails.
                if (this.mlValidarDatosPariente(_Tutor))
                {
                    var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(this.appSession.EmpresaID));

                    try
                    {
                        if (_Tutor.ParienteID == 0)
                        {
                            // An insert records the session user and branch as creator and links
                            // the relative to AlumnoID; an update sends ParienteID and the
                            // modifying user instead and does not send AlumnoID.
                            conn.Execute("GrabarPariente_X",
                                new
                                {
                                    TipoPersonaID = Convert.ToString(tipoPariente),
                                    TipoParienteID = Convert.ToString(_Tutor.TipoParienteID),
                                    AlumnoID = _Tutor.AlumnoID,
                                    ApellidoPaterno = _Tutor.ApellidoPaterno,
                                    ApellidoMaterno = _Tutor.ApellidoMaterno,
                                    Nombres = _Tutor.Nombres,
                                    EstadoCivil = _Tutor.EstadoCivil,
                                    Sexo = _Tutor.Sexo,
                                    UbigeoID = _Tutor.UbigeoID,
                                    Direccion = _Tutor.Direccion,
                                    ReferenciaDireccion = _Tutor.ReferenciaDireccion,
                                    TipoDocumentoID = _Tutor.TipoDocumentoID,
                                    NroDocumento = _Tutor.NroDocumento,
                                    FechaNacimiento = _Tutor.FechaNacimiento,
                                    LugarNacimiento = _Tutor.LugarNacimiento,
                                    TelefonoFijo = _Tutor.TelefonoFijo,
                                    TelefonoMovil = _Tutor.TelefonoMovil,
                                    Email = _Tutor.Email,
                                    ProfesionID = _Tutor.ProfesionID,
                                    LugarTrabajo = _Tutor.LugarTrabajo,
                                    GradoInstruccionID = _Tutor.GradoInstruccionID,
                                    ParentescoTutor = _Tutor.ParentescoTutor,
                                    EmitirComprobanteVenta = _Tutor.EmitirComprobanteVenta,
                                    UsuarioCreacionID = this.appSession.UsuarioID,
                                    SucursalCreacionID = this.appSession.SucursalID,
                                    EmpresaID = this.appSession.EmpresaID
                                }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            conn.Execute("sp_GrabarPariente",
                                new
                                {
                                    ParienteID          = _Tutor.ParienteID,
                                    TipoParienteID      = Convert.ToString(_Tutor.TipoParienteID),
                                    ApellidoPaterno     = _Tutor.ApellidoPaterno,
                                    ApellidoMaterno     = _Tutor.ApellidoMaterno,
                                    Nombres             = _Tutor.Nombres,
                                    EstadoCivil         = _Tutor.EstadoCivil,
                                    Sexo                = _Tutor.Sexo,
                                    UbigeoID            = _Tutor.UbigeoID,
                                    Direccion           = _Tutor.Direccion,
                                    ReferenciaDireccion = _Tutor.ReferenciaDireccion,
                                    TipoDocumentoID     = _Tutor.TipoDocumentoID,
                                    NroDocumento        = _Tutor.NroDocumento,
                                    FechaNacimiento     = _Tutor.FechaNacimiento,
                                    LugarNacimiento     = _Tutor.LugarNacimiento,
                                    TelefonoFijo        = _Tutor.TelefonoFijo,
                                    TelefonoMovil       = _Tutor.TelefonoMovil,
                                    Email               = _Tutor.Email,
                                    ProfesionID         = _Tutor.ProfesionID,
                                    LugarTrabajo        = _Tutor.LugarTrabajo,
                                    GradoInstruccionID  = _Tutor.GradoInstruccionID,
                                    ParentescoTutor     = _Tutor.ParentescoTutor,
                                    EmitirComprobanteVenta = _Tutor.EmitirComprobanteVenta,
                                    UsuarioModificacionID = this.appSession.UsuarioID,
                                    EmpresaID           = this.appSession.EmpresaID
                                }, commandType: CommandType.StoredProcedure);
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
    }
}
