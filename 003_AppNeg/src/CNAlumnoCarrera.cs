/*
 * Reads and writes a student's career enrolment records (AlumnoCarrera) through SQL Server stored
 * procedures called with Dapper, on a connection string chosen per company from the session's
 * EmpresaID. The read methods fetch rows and then fill description fields by matching IDs against
 * lookup lists held in memory; the two ObtenerCarrerasAlumno overloads run a regularization
 * procedure and query again when the first query returns nothing. The write methods validate first
 * and save second: an mlValidar* method clears the session's ErrorMsg, adds one message per
 * missing field and returns false if any message was added, and only then is a procedure executed.
 * The AppSession given to the constructor is shared state: it supplies EmpresaID, UsuarioID and
 * SucursalID to every call, and its ErrorMsg carries validation and save errors back to the caller
 * after a false return.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Linq;
using CPE;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;


namespace AppNeg
{
    /// <summary>
    /// Each public method opens and disposes its own SqlConnection, so an instance keeps no
    /// connection between calls, only the session.
    /// </summary>
    public class CNAlumnoCarrera
    {
        #region AppSession
        /// <summary>
        /// Backing field for appSession; every method reads it, so it must be set before any call,
        /// which the constructor does.
        /// </summary>
        private AppSession _AppSession;
        /// <summary>
        /// Stores the session through the appSession setter; a null session makes every later
        /// method throw at its first access to EmpresaID or ErrorMsg.
        /// </summary>
        public CNAlumnoCarrera(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            set { _AppSession = value; }
            get { return _AppSession; }
        }

        #endregion

        #region Análisis de Matricula

        /// <summary>
        /// Returns the enrolled careers of one student for a given type, asynchronously. For
        /// alumnoID of 0 or below no query runs and the empty list created first is returned; for
        /// example alumnoID = -5 gives zero items without touching the database.
        /// </summary>
        public async Task<List<ENTCarrera>> ObtenerCarrerasMatriculadasPorAlumnoYTipo(int alumnoID, string tipo)
        {
            List<ENTCarrera> carrerasMatriculadas = new List<ENTCarrera>();

            if (alumnoID > 0)
            {
                // Dapper maps the anonymous object's property names to procedure parameters, so
                // the leading underscore in _Tipo is part of the parameter name the procedure
                // receives.
                string sql = @"[rut].[spuGetCarreraMatriculadaXAlumnoXTipo]";
                // The using block disposes the connection even when the query throws; Dapper opens
                // the closed connection itself for the call.
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    carrerasMatriculadas = (await dbConnection.QueryAsync<ENTCarrera>(sql, new { AlumnoID = alumnoID, _Tipo = tipo, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure)).ToList();
                }
            }

            return carrerasMatriculadas;
        }
        
        /// <summary>
        /// Reads a student's careers filtered by career and by the titled and egress flags, retries
        /// once after regularization if nothing comes back, then fills each row's description
        /// fields from lookup lists. Rows are returned in the order the procedure gives them;
        /// description fields whose ID finds no match are left as loaded.
        /// </summary>
        public List<ENTGetCarrerasAlumno_Result> ObtenerCarrerasAlumno(int alumnoID, short carreraID, string tituladoSN, string egresadoSN)
        {
            var PeriodoBLL = new CNPeriodo(appSession);
            var TablaGenericaBLL = new CNTablaGenerica(appSession);
            var ubigeoBLL = new CNUbigeo(appSession);
            var hardData = new HardData();
            // The full ubigeo list is loaded once here and passed into each description call in
            // the loop, so it is not reloaded per row.
            var ubigeoList = ubigeoBLL.mpObtenerUbigeoCompleto();
            List<ENTGetCarrerasAlumno_Result> AlumnoCarrera = new List<ENTGetCarrerasAlumno_Result>();

            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametersAC = new
                {
                    AlumnoID = alumnoID,
                    CarreraID = carreraID,
                    TituladoSN = tituladoSN,
                    EgresadoSN = egresadoSN,
                    EmpresaID = appSession.EmpresaID,
                };
                AlumnoCarrera = dbConnection.Query<ENTGetCarrerasAlumno_Result>(@"[rut].[spuGetCarreraXAlumno]",
                                   parametersAC,
                                   commandType: CommandType.StoredProcedure).ToList();

                // An empty first result runs the company-wide regularization and queries once more
                // with the same values; if that is still empty, the empty list is returned and the
                // loop below does nothing.
                if(AlumnoCarrera.Count == 0)
                {
                    // This call opens a connection of its own, separate from dbConnection, so its
                    // work is finished before the retry below runs.
                    mpRegularizarAlumnoCarrera();
                    // Same five parameter values as parametersAC, built again as a new anonymous
                    // object.
                    AlumnoCarrera = dbConnection.Query<ENTGetCarrerasAlumno_Result>(@"[rut].[spuGetCarreraXAlumno]",
                                new {
                                    AlumnoID = alumnoID,
                                    CarreraID = carreraID,
                                    TituladoSN = tituladoSN,
                                    EgresadoSN = egresadoSN,
                                    EmpresaID = appSession.EmpresaID,
                                },
                                commandType: CommandType.StoredProcedure).ToList();
                }
            }
            
            // These entries come from mpObtenerTipoDocumentoPersonaEmpresa and are matched below
            // against TipoDocumentoInstitucion, giving the document-type description.
            var _ubigeoList = hardData.mpObtenerTipoDocumentoPersonaEmpresa();
            var _nivelFormativoList = hardData.mpObtenerTipoNivelFormativo();
            var _modalidadSusteList = hardData.mpObtenerTipoModalidadSustentacion();
            var _tipoSusteList = hardData.mpObtenerTipoSustentacion();
            // Generic-table entries for the field COD_ModalidadServicio, matched below by CampoID
            // against each row's ModalidadServicioID.
            var tablaGenericaList = TablaGenericaBLL.mpDevolverDescripcionValorTGBD("COD_ModalidadServicio");
            var PeriodosList = PeriodoBLL.mpObtenerPeriodosAll();

            foreach (var item in AlumnoCarrera)
            {
                // A null or empty UbigeoInstitucion yields an empty description; otherwise the
                // trimmed code is resolved against the list loaded before the query.
                item.DescriUbigeoInstitucion = string.IsNullOrEmpty(item.UbigeoInstitucion) ? string.Empty : 
                    ubigeoBLL.mpDevolverDescripcionUbigeoCompleto(item.UbigeoInstitucion.Trim(), ubigeoList);
                // SingleOrDefault returns null when no period has this ID, leaving
                // NombrePeriodoIngreso as loaded, and throws InvalidOperationException if two
                // periods share the ID.
                var ddd = PeriodosList.Where(x => x.PeriodoID == item.PeriodoIDIngreso).SingleOrDefault();
                if (ddd != null)
                {
                    item.NombrePeriodoIngreso = ddd.NombrePeriodo;
                }
                // Same period lookup for the egress period, with the same rule on missing and
                // duplicated IDs.
                var sss = PeriodosList.Where(x => x.PeriodoID == item.PeriodoIDEgreso).SingleOrDefault();
                if (sss != null)
                {
                    item.NombrePeriodoEgreso = sss.NombrePeriodo;
                }
                // For the HardData lists the first match wins, so duplicated IDs there do not
                // throw, unlike the period and generic-table lookups.
                var data = _ubigeoList.Where(x => x.CampoID == item.TipoDocumentoInstitucion).ToList();
                if (data.Count > 0)
                {
                    item.DescriTipoDocumento = data[0].Descripcion;
                }
                var dataNivel = _nivelFormativoList.Where(x => x.NivelFormativoID == item.NivelFormativoID).ToList();
                if (dataNivel.Count > 0)
                {
                    item.DescriNivelFormativo = dataNivel[0].Descripcion;
                }
                var dataModalidadSustentacion = _modalidadSusteList.Where(x => x.ModalidadSustentacionID == item.ModalidadSustentacionID).ToList();
                if (dataModalidadSustentacion.Count > 0)
                {
                    item.DescriModalidadSustentacion = dataModalidadSustentacion[0].Descripcion;
                }
                var dataTiposustentacion = _tipoSusteList.Where(x => x.TipoSustentacionID == item.TipoSustentacionID).ToList();
                if (dataTiposustentacion.Count > 0)
                {
                    item.DescriTipoSustentacion = dataTiposustentacion[0].Descripcion;
                }
                // SingleOrDefault again: two generic-table entries with the same CampoID make the
                // whole call throw.
                var data2 = tablaGenericaList.SingleOrDefault(x => x.CampoID == item.ModalidadServicioID);
                if (data2 != null)
                {
                    item.DescriModalidadServicio = data2.Descripcion;
                }
            }

            return AlumnoCarrera;
        }

        /// <summary>
        /// Runs the same query, regularize and retry sequence with fixed filter values, CarreraID 0
        /// and empty flag strings, and returns the rows without filling any description field.
        /// </summary>
        public List<ENTGetCarrerasAlumno_Result> ObtenerCarrerasAlumno(int alumnoID)
        {
            var PeriodoBLL = new CNPeriodo(appSession);
            var TablaGenericaBLL = new CNTablaGenerica(appSession);
            HardData hardData = new HardData();
            List<ENTGetCarrerasAlumno_Result> AlumnoCarrera = new List<ENTGetCarrerasAlumno_Result>();

            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parametersAC = new
                {
                    AlumnoID = alumnoID,
                    CarreraID = 0,
                    TituladoSN = string.Empty,
                    EgresadoSN = string.Empty,
                    EmpresaID = appSession.EmpresaID,
                };
                AlumnoCarrera = dbConnection.Query<ENTGetCarrerasAlumno_Result>(@"[rut].[spuGetCarreraXAlumno]",
                                   parametersAC,
                                   commandType: CommandType.StoredProcedure).ToList();

                // Same rule as the other overload: an empty first result triggers regularization
                // and exactly one retry.
                if (AlumnoCarrera.Count == 0)
                {
                    mpRegularizarAlumnoCarrera();
                    AlumnoCarrera = dbConnection.Query<ENTGetCarrerasAlumno_Result>(@"[rut].[spuGetCarreraXAlumno]",
                                new
                                {
                                    AlumnoID = alumnoID,
                                    CarreraID = 0,
                                    TituladoSN = string.Empty,
                                    EgresadoSN = string.Empty,
                                    EmpresaID = appSession.EmpresaID,
                                },
                                commandType: CommandType.StoredProcedure).ToList();
                }
            }
            
            return AlumnoCarrera;
        }

        /// <summary>
        /// Runs the regularization procedure for the whole company, since only EmpresaID is passed
        /// and no student, on its own connection. Both ObtenerCarrerasAlumno overloads call it when
        /// their first query returns no rows.
        /// </summary>
        public void mpRegularizarAlumnoCarrera()
        {

            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dbConnection.Execute(@"[rut].[spuAlumnoCarreraRegularizarAlumnoCarrera]",
                    new
                    {
                        EmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Reads the groups of one career and copies each row into a new ENTGrupoCarrera, passing
        /// CodigoGrupo, CarreraID and FechaCreacion through Convert. An empty result gives an empty
        /// list.
        /// </summary>
        public List<ENTGrupoCarrera> mpObtenerGruposCarrera(Int16 carreraID)
        {
            ENTGrupoCarrera grupoCarrera;
            List<ENTGrupoCarrera> GrupoCarreraList = new List<ENTGrupoCarrera>();
            List<ENTGetGrupoCarrera_Result> listaGrupos = new List<ENTGetGrupoCarrera_Result>();

            using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    CarreraID = carreraID,
                    EmpresaID = appSession.EmpresaID,
                };
                // ToList materializes the rows here, which lets the mapping below run after the
                // connection is disposed.
                listaGrupos = dbConnection.Query<ENTGetGrupoCarrera_Result>(@"[rut].[spuGetGrupoCarreraXCarrera]",
                                   parameters,
                                   commandType: CommandType.StoredProcedure).ToList();
            }

            // One ENTGrupoCarrera per result row, in the procedure's order; GrupoCarreraID is
            // copied without conversion.
            foreach (var item in listaGrupos)
            {
                grupoCarrera = new ENTGrupoCarrera();
                grupoCarrera.GrupoCarreraID = item.GrupoCarreraID;
                grupoCarrera.CodigoGrupo = Convert.ToString(item.CodigoGrupo);
                grupoCarrera.CarreraID = Convert.ToInt16(item.CarreraID);
                grupoCarrera.FechaCreacion = Convert.ToDateTime(item.FechaCreacion);
                GrupoCarreraList.Add(grupoCarrera);
            }
            return GrupoCarreraList;
        }

        /// <summary>
        /// Reads the enrolment analysis rows for one career and fills four description fields per
        /// row: three from HardData lists and the service modality from a second procedure. Any
        /// failure is rethrown as a single Exception type.
        /// </summary>
        public async Task<List<ENTAlumnoCarreraDetalleAnalisisDTO>> ObtenerAnalisisAlumnosCarrera(short carreraID)
        {
            try
            {
                var hardData = new HardData();
                // The three HardData lists are loaded before the connection is opened and reused
                // for every row.
                var _tipoSusteList = hardData.mpObtenerTipoSustentacion();
                var _modalidadSusteList = hardData.mpObtenerTipoModalidadSustentacion();
                var _nivelFormativoList = hardData.mpObtenerTipoNivelFormativo();

                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var analisisAlumnosCarreras = await dbConnection.QueryAsync<ENTAlumnoCarreraDetalleAnalisisDTO>(@"rut.spuAlumnoCarreraObtenerAnalisisMatriculaAlumnos", 
                        new { CarreraID = carreraID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);

                    // Service-modality descriptions come from this procedure, called with the
                    // parameter name _EmpresaID, after the analysis query on the same connection.
                    var dataDB = await dbConnection.QueryAsync<ENTTablaGenerica>(@"rut.spuGetModalideadServicio", 
                        new { _EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                
                    // FirstOrDefault over the selected Descripcion strings gives null when no
                    // entry matches, so an unknown ID leaves a null description; duplicates
                    // resolve to the first entry.
                    foreach (var item in analisisAlumnosCarreras)
                    {
                        item.DescriTipoSustentacion = _tipoSusteList.Where(x => x.TipoSustentacionID == item.TipoSustentacionID)
                            .Select(x => x.Descripcion).FirstOrDefault();
                        item.DescriModalidadSustentacion = _modalidadSusteList.Where(x => x.ModalidadSustentacionID == item.ModalidadSustentacionID)
                            .Select(x => x.Descripcion).FirstOrDefault();
                        item.DescriNivelFormativo = _nivelFormativoList.Where(x => x.NivelFormativoID == item.NivelFormativoID)
                            .Select(x => x.Descripcion).FirstOrDefault();
                        var data2 = dataDB.Where(x => x.CampoID == item.ModalidadServicioID).Select(x => x.Descripcion).FirstOrDefault();
                        item.DescriModalidadServicio = data2;
                    }

                    // Dapper buffers QueryAsync results by default, so enumerating again here does
                    // not run the procedure a second time.
                    return analisisAlumnosCarreras.ToList();
                }
            }
            catch (Exception ex)
            {
                // The new exception keeps the original as InnerException and repeats its message
                // in the text, so callers get one exception type for any failure here.
                throw new Exception("Error al obtener el análisis de alumnos en carrera. Detalle: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks a student as deceased by running two procedures in order on one connection.
        /// Returns true when both complete; any exception replaces ErrorMsg's content with one
        /// fixed message and returns false, and the original exception's detail is not kept.
        /// </summary>
        public bool mpActualizarEstadoAInMemoriam(int alumnoID)
        {
            try
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // This runs first; if it throws, the second procedure is not executed.
                    dbConnection.Execute("rut.spuAlumnoRegistroPersonalCambiarDeEstadoAEditadoFase", new { AlumnoID = alumnoID }, commandType: CommandType.StoredProcedure);
                    dbConnection.Execute("pri.spuAlumnoMarcarComoFallecido", new { AlumnoID = alumnoID }, commandType: CommandType.StoredProcedure);
                }

                return true;
            }
            catch (Exception)
            {
                this.appSession.ErrorMsg.Clear();
                this.appSession.ErrorMsg.Add("Ocurrió inconvenientes al actualizar el estado In Memoriam.");
                return false;
            }
        }
        #endregion

        #region Registrar Matricula

        /// <summary>
        /// Validates one record on three fields: CarreraID, AlumnoID and CodigoGrupo. ErrorMsg is
        /// cleared first so messages from an earlier call cannot cause a false; for example
        /// CarreraID 0 with an empty CodigoGrupo adds two messages and returns false.
        /// </summary>
        public bool mlValidarDatos(ENTGetCarrerasAlumno_Result _AlumnoCarrera)
        {
            this.appSession.ErrorMsg.Clear();
            if (_AlumnoCarrera.CarreraID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar la Carrera.");
            }
            if (_AlumnoCarrera.AlumnoID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar un Alumno.");
            }
            if (string.IsNullOrEmpty(_AlumnoCarrera.CodigoGrupo))
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Código de Grupo.");
            }

            if (appSession.ErrorMsg.Count > 0) { return false; }

            return true;
        }

        /// <summary>
        /// Saves one record: it validates, then runs the modification and group-assignment
        /// procedures inside a TransactionScope. A validation failure returns false with messages
        /// in ErrorMsg; exceptions thrown by the procedures are not caught here and reach the
        /// caller.
        /// </summary>
        public bool mpGrabarAlumnoCarrera(ENTGetCarrerasAlumno_Result alumnoCarrera, CNEnumeraciones.enModoEdicion Accion)
        {
            if (mlValidarDatos(alumnoCarrera))
            {
                // A SqlConnection opened inside the scope enlists in the ambient transaction, so
                // both procedures commit together at Complete; if an exception skips Complete,
                // disposing the scope rolls both back.
                using (TransactionScope scope = new TransactionScope())
                {
                    var parametersRut = new DynamicParameters();
                    parametersRut.Add("AlumnoID", alumnoCarrera.AlumnoID);
                    parametersRut.Add("CarreraID", alumnoCarrera.CarreraID);
                    parametersRut.Add("PeriodoIDIngreso", alumnoCarrera.PeriodoIDIngreso);
                    parametersRut.Add("PeriodoIDEgreso", alumnoCarrera.PeriodoIDEgreso);
                    parametersRut.Add("FechaInicio", alumnoCarrera.FechaInicio, dbType: DbType.DateTime);
                    // A null FechaEgreso is sent as DBNull.Value, typed as DateTime like
                    // FechaInicio.
                    parametersRut.Add("FechaEgreso", alumnoCarrera.FechaEgreso == null ? DBNull.Value : (object)alumnoCarrera.FechaEgreso, dbType: DbType.DateTime);
                    parametersRut.Add("NroTituloInstitucion", alumnoCarrera.NroTituloInstitucion);
                    parametersRut.Add("NroConstanciaEgreso", alumnoCarrera.NroConstanciaEgreso);
                    parametersRut.Add("NroTotalCreditos", alumnoCarrera.NroTotalCreditos);
                    parametersRut.Add("NroTotalModulos", alumnoCarrera.NroTotalModulos);
                    parametersRut.Add("ModalidadServicioID", alumnoCarrera.ModalidadServicioID);
                    parametersRut.Add("TipoSustentacionID", alumnoCarrera.TipoSustentacionID);
                    parametersRut.Add("NivelFormativoID", alumnoCarrera.NivelFormativoID);
                    parametersRut.Add("ModalidadSustentacionID", alumnoCarrera.ModalidadSustentacionID);
                    parametersRut.Add("FechaTitulacion", alumnoCarrera.FechaTitulacion);
                    parametersRut.Add("UbigeoInstitucion", alumnoCarrera.UbigeoInstitucion);
                    parametersRut.Add("DireccionInstitucion", alumnoCarrera.DireccionInstitucion);
                    parametersRut.Add("DocumentoAReemplazar", alumnoCarrera.DocumentoAReemplazar);
                    parametersRut.Add("Idioma", alumnoCarrera.Idioma);
                    parametersRut.Add("EstadoID", alumnoCarrera.EstadoID);
                    // Promocion and NombreProyecto pass through Convert.ToString before being
                    // sent.
                    parametersRut.Add("Promocion", Convert.ToString(alumnoCarrera.Promocion));
                    parametersRut.Add("NombreProyecto", Convert.ToString(alumnoCarrera.NombreProyecto));
                    // Comentario must be non-null here, since Trim is called on it; it is stored
                    // trimmed and uppercased, so " ok " becomes "OK".
                    parametersRut.Add("Comentario", alumnoCarrera.Comentario.Trim().ToUpper());
                    parametersRut.Add("Concluido", alumnoCarrera.Concluido);
                    // The entity property TituladoSiNo is sent under the parameter name
                    // TituladoSN.
                    parametersRut.Add("TituladoSN", alumnoCarrera.TituladoSiNo);
                    parametersRut.Add("UsuarioModID", appSession.UsuarioID);
                    parametersRut.Add("SucursalID", appSession.SucursalID);
                    parametersRut.Add("EmpresaID", appSession.EmpresaID);

                    // The second parameter set carries only what group assignment needs, with
                    // SucursalID and EmpresaID taken from the session.
                    var parametersRest = new DynamicParameters();
                    parametersRest.Add("AlumnoID", alumnoCarrera.AlumnoID);
                    parametersRest.Add("CarreraID", alumnoCarrera.CarreraID);
                    parametersRest.Add("CodigoGrupo", alumnoCarrera.CodigoGrupo);
                    parametersRest.Add("SucursalID", appSession.SucursalID);
                    parametersRest.Add("EmpresaID", appSession.EmpresaID);

                    using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The modification runs before the group assignment, and both run on the
                        // one connection inside the scope.
                        dbConnection.Execute(@"[rut].[spuAlumnoCarreraModificarAlumnoCarrera]",
                                    parametersRut, commandType: CommandType.StoredProcedure);
                        
                        dbConnection.Execute(@"[rut].[spuGrupoCarreraAsignarEnAlumnoCarrera]",
                                    parametersRest, commandType: CommandType.StoredProcedure);
                    }

                    // Only this call marks the scope to commit; leaving the block without it rolls
                    // back both procedures.
                    scope.Complete();
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Validates a list of records with more checks per item than the single-record version. It
        /// returns at the first item that collects any message, so ErrorMsg describes only that
        /// item and later items are not checked. An empty list adds nothing and returns true.
        /// </summary>
        public bool mlValidarDatos(List<ENTGetCarrerasAlumno_Result> _AlumnoCarrera)
        {
            this.appSession.ErrorMsg.Clear();
            foreach (var item in _AlumnoCarrera)
            {
                if (item.CarreraID == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar la Carrera.");
                }
                if (item.AlumnoID == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar un Alumno.");
                }
                if (string.IsNullOrEmpty(item.CodigoGrupo))
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Código de Grupo.");
                }
                if (item.PeriodoIDIngreso == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Periodo de Ingreso.");
                }
                if (item.PeriodoIDEgreso == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Periodo de Egreso.");
                }
                // An unset DateTime is 0001-01-01, so Year == 1 is read as "not entered"; a
                // FechaInicio of default(DateTime) adds the message.
                if (item.FechaInicio.Year == 1)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Inicio.");
                }
                // Reading .Value throws InvalidOperationException if FechaEgreso is null, so this
                // nullable date must hold a value before validation; the same holds for
                // FechaTitulacion below.
                if (item.FechaEgreso.Value.Year == 1)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Egreso.");
                }
                // Zero and negative counts are both rejected, so NroTotalCreditos = 0 or -3 adds
                // the message.
                if (item.NroTotalCreditos <= 0)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Número Total de Créditos.");
                }
                if (item.NroTotalModulos <= 0)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Número total de Módulos.");
                }
                if (string.IsNullOrEmpty(item.ModalidadServicioID))
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar la Modalidad de Servicio.");
                }
                if (item.TipoSustentacionID == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar el Tipo de Sustentación.");
                }
                if (item.NivelFormativoID == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar el Nivel Formativo.");
                }
                if (item.ModalidadSustentacionID == 0)
                {
                    this.appSession.ErrorMsg.Add("Debe seleccionar la Modalidad de Sustentación.");
                }
                if (item.FechaTitulacion.Value.Year == 1)
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Titulación.");
                }
                if (string.IsNullOrEmpty(item.UbigeoInstitucion))
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el ubigeo de la Institución.");
                }
                if (string.IsNullOrEmpty(item.DireccionInstitucion))
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar la dirección de la Institución.");
                }
                if (string.IsNullOrEmpty(item.Idioma))
                {
                    this.appSession.ErrorMsg.Add("Debe ingresar el Idioma.");
                }
                // Returning here stops at the first failing item, before any later item is looked
                // at.
                if (appSession.ErrorMsg.Count > 0) { return false; }
            }

            // Reached only when every item passed or the list was empty, in which case ErrorMsg is
            // still empty and the result is true.
            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        /// <summary>
        /// Saves many records in one explicit transaction: validate the list, open the connection,
        /// begin a transaction, run the bulk modification and then the bulk group assignment, and
        /// commit. Any exception adds a message to ErrorMsg, rolls back and returns false.
        /// </summary>
        public bool mpGrabarAlumnoCarrera(
            List<ENTGetCarrerasAlumno_Result> alumnoCarrera, CNEnumeraciones.enModoEdicion Accion)
        {
            if (mlValidarDatos(alumnoCarrera))
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // BeginTransaction needs an open connection, so the connection is opened
                    // explicitly here instead of letting Dapper open it per call.
                    dbConnection.Open();
                    using (IDbTransaction dbTransaction = dbConnection.BeginTransaction())
                    {
                        try
                        {
                            // One anonymous object per record; Dapper's Execute with a list runs
                            // the procedure once per element, so three records mean three calls,
                            // all inside dbTransaction.
                            var AlumnoCarreraList = alumnoCarrera.Select(c => new
                            {
                                AlumnoID = c.AlumnoID,
                                CarreraID = c.CarreraID,
                                PeriodoIDIngreso = c.PeriodoIDIngreso,
                                PeriodoIDEgreso = c.PeriodoIDEgreso,
                                FechaInicio = c.FechaInicio,
                                FechaEgreso = c.FechaEgreso,
                                NroTituloInstitucion = c.NroTituloInstitucion,
                                NroConstanciaEgreso = c.NroConstanciaEgreso,
                                NroTotalCreditos = c.NroTotalCreditos,
                                NroTotalModulos = c.NroTotalModulos,
                                ModalidadServicioID = c.ModalidadServicioID,
                                TipoSustentacionID = c.TipoSustentacionID,
                                NivelFormativoID = c.NivelFormativoID,
                                ModalidadSustentacionID = c.ModalidadSustentacionID,
                                FechaTitulacion = c.FechaTitulacion,
                                UbigeoInstitucion = c.UbigeoInstitucion,
                                DireccionInstitucion = c.DireccionInstitucion,
                                DocumentoAReemplazar = c.DocumentoAReemplazar,
                                Idioma = c.Idioma,
                                EstadoID = c.EstadoID,
                                Promocion = Convert.ToString(c.Promocion),
                                NombreProyecto = Convert.ToString(c.NombreProyecto),
                                Comentario = c.Comentario.Trim().ToUpper(),
                                Concluido = c.Concluido,
                                TituladoSN = c.TituladoSiNo,
                                UsuarioModID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID,
                            }).ToList();

                            // The Count guard means an empty input, which passes validation, runs
                            // no procedure, commits and returns true.
                            if (AlumnoCarreraList.Count > 0)
                            {
                                // The transaction is passed to each Execute because SqlClient
                                // requires commands on a connection with a pending local
                                // transaction to carry it. This procedure name has no schema, so
                                // SQL Server resolves it through the caller's default schema.
                                dbConnection.Execute(@"spuModificarAlumnoCarreraMasivo", AlumnoCarreraList,
                                    dbTransaction, commandType: CommandType.StoredProcedure);
                            }

                            var AlumnoCarreraList2 = alumnoCarrera.Select(c => new
                            {
                                AlumnoID = c.AlumnoID,
                                CarreraID = c.CarreraID,
                                CodigoGrupo = c.CodigoGrupo,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID,
                            }).ToList();

                            if (AlumnoCarreraList2.Count > 0)
                            {
                                // Runs once per record after all modifications, inside the same
                                // transaction, so a failure in any call undoes every row written
                                // so far.
                                dbConnection.Execute(@"[rut].[spuGrupoCarreraAsignarEnAlumnoCarreraMasivo]", AlumnoCarreraList2,
                                    dbTransaction, commandType: CommandType.StoredProcedure);
                            }


                            // Commit comes only after both bulk procedures; the finally block
                            // still runs after this return.
                            dbTransaction.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The message is taken from the inner exception when there is one,
                            // otherwise from the exception itself; ErrorMsg is not cleared here
                            // because validation already cleared it.
                            if (ex.InnerException != null)
                            {
                                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                this.appSession.ErrorMsg.Add(ex.Message);
                            }

                            // Rollback undoes the rows written by calls that succeeded before the
                            // failing one.
                            dbTransaction.Rollback();
                            return false;
                        }
                        finally
                        {

                            // Disposes the transaction on both the commit and the failure paths.
                            if (dbTransaction != null)
                            {
                                dbTransaction.Dispose();
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Validates with the three-field single-record check and runs only the group-assignment
        /// procedure, with no transaction. Returns false with messages in ErrorMsg on a failed
        /// check; procedure exceptions reach the caller.
        /// </summary>
        public bool mpGrabarAlumnoCarreraGrupo(ENTGetCarrerasAlumno_Result _AlumnoCarrera, CNEnumeraciones.enModoEdicion Accion)
        {
            if (mlValidarDatos(_AlumnoCarrera))
            {
                var parametersRest = new
                {
                    AlumnoID = _AlumnoCarrera.AlumnoID,
                    CarreraID = _AlumnoCarrera.CarreraID,
                    CodigoGrupo = _AlumnoCarrera.CodigoGrupo,
                    SucursalID = appSession.SucursalID,
                    EmpresaID = appSession.EmpresaID,
                };

                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    dbConnection.Execute(@"[rut].[spuGrupoCarreraAsignarEnAlumnoCarrera]",
                                parametersRest, commandType: CommandType.StoredProcedure);

                }

                return true;
            }
            return false;
        }
        #endregion

        #region Registrar Egreso

        /// <summary>
        /// Validates an egress record on eleven fields; ErrorMsg is cleared first. FechaInicio and
        /// FechaEgreso are read through .Value, so both must hold values, and a date in year 1
        /// counts as not entered.
        /// </summary>
        public bool mlValidarDatosEgreso(ENTAlumnoCarreraEgreso item)
        {

            this.appSession.ErrorMsg.Clear();
            if (item.CarreraID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar la Carrera.");
            }
            if (item.AlumnoID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar un Alumno.");
            }
            if (string.IsNullOrEmpty(item.CodigoGrupo))
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Código de Grupo.");
            }
            if (item.PeriodoIDIngreso == 0)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Periodo de Ingreso.");
            }
            if (item.PeriodoIDEgreso == 0)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Periodo de Egreso.");
            }
            if (item.FechaInicio.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Inicio.");
            }
            if (item.FechaEgreso.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Egreso.");
            }
            // Counts of zero or below are rejected, as in the list validator.
            if (item.NroTotalCreditos <= 0)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Número Total de Créditos.");
            }
            if (item.NroTotalModulos <= 0)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Número total de Módulos.");
            }
            if (string.IsNullOrEmpty(item.ModalidadServicioID))
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar la Modalidad de Servicio.");
            }
            if (item.NivelFormativoID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar el Nivel Formativo.");
            }

            // Any message added above makes the result false.
            if (appSession.ErrorMsg.Count > 0) { return false; }

            if (appSession.ErrorMsg.Count > 0) { return false; }
            return true;
        }

        /// <summary>
        /// Stamps FechaUltMod, UsuarioModID and EmpresaID on the caller's object before validating,
        /// so these fields are changed even when the method returns false. On success the whole
        /// object is the procedure's parameter source.
        /// </summary>
        public bool mpGrabarAlumnoCarreraEgreso(ENTAlumnoCarreraEgreso alumnoCarrera)
        {
            // The time comes from the application server's local clock, not from the database.
            alumnoCarrera.FechaUltMod = DateTime.Now;
            alumnoCarrera.UsuarioModID = Convert.ToString(appSession.UsuarioID);
            alumnoCarrera.EmpresaID = appSession.EmpresaID;
            if (mlValidarDatosEgreso(alumnoCarrera))
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Dapper builds the parameters from alumnoCarrera's public properties, so the
                    // entity's property names must match what the procedure expects.
                    dbConnection.Execute(@"[rut].[spiAlumnoCarreraEgreso]", alumnoCarrera);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves egress data for an existing student: the same stamping and validation as
        /// mpGrabarAlumnoCarreraEgreso, then an update when a record exists for this student and
        /// career, otherwise an insert.
        /// </summary>
        public bool mpGrabarAlumnoCarreraEgresoAlumnoAntiguo(ENTAlumnoCarreraEgreso alumnoCarrera)
        {
            alumnoCarrera.FechaUltMod = DateTime.Now;
            alumnoCarrera.UsuarioModID = Convert.ToString(appSession.UsuarioID);
            alumnoCarrera.EmpresaID = appSession.EmpresaID;
            if (mlValidarDatosEgreso(alumnoCarrera))
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // QueryFirstOrDefault<int> yields 0 when the procedure returns no row, so both
                    // "no row" and a count of 0 lead to the insert branch; a result of 1 leads to
                    // the update.
                    int exists = dbConnection.QueryFirstOrDefault<int>(@"[rut].[spsAlumnoCarreraExistenciaAlumnoCarrera]", new { AlumnoID = alumnoCarrera.AlumnoID, CarreraID = alumnoCarrera.CarreraID }, commandType: CommandType.StoredProcedure);
                    if (exists > 0)
                    {
                        // The update passes the whole entity as parameters, as a stored procedure
                        // call.
                        dbConnection.Execute(@"[rut].[spuAlumnoCarreraModificarEgreso]", alumnoCarrera, commandType: CommandType.StoredProcedure);
                    }
                    else
                    {
                        // The insert lists its parameters explicitly; EstadoID is fixed at 1, and
                        // SucursalID comes from the entity rather than from the session used by
                        // the other saves.
                        var parametersRut = new
                        {
                            AlumnoID = alumnoCarrera.AlumnoID,
                            PlanCurricularID = alumnoCarrera.PlanCurricularID,
                            CarreraID = alumnoCarrera.CarreraID,
                            PeriodoIDIngreso = alumnoCarrera.PeriodoIDIngreso,
                            PeriodoIDEgreso = alumnoCarrera.PeriodoIDEgreso,
                            FechaInicio = alumnoCarrera.FechaInicio,
                            FechaEgreso = alumnoCarrera.FechaEgreso,
                            NroConstanciaEgreso = alumnoCarrera.NroConstanciaEgreso,
                            NroTotalCreditos = alumnoCarrera.NroTotalCreditos,
                            NroTotalModulos = alumnoCarrera.NroTotalModulos,
                            ModalidadServicioID = alumnoCarrera.ModalidadServicioID,
                            NivelFormativoID = alumnoCarrera.NivelFormativoID,
                            CodigoGrupo = alumnoCarrera.CodigoGrupo,
                            Comentario = alumnoCarrera.Comentario,
                            Concluido = alumnoCarrera.Concluido,
                            EstadoID = 1,
                            FechaUltMod = alumnoCarrera.FechaUltMod,
                            UsuarioModID = alumnoCarrera.UsuarioModID,
                            SucursalID = alumnoCarrera.SucursalID,
                            EmpresaID = appSession.EmpresaID,
                        };
                        dbConnection.Execute(@"[rut].[spiAlumnoCarreraEgresoAlumnoAntiguo]", parametersRut, commandType: CommandType.StoredProcedure);
                    }
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Registrar Titulado

        /// <summary>
        /// Validates a titled record on six fields after clearing ErrorMsg. FechaTitulacion is read
        /// through .Value, so it must hold a value, and year 1 counts as not entered; empty
        /// NombreProyecto or NroTituloInstitucion and zero IDs are rejected.
        /// </summary>
        public bool mlValidarDatosTitulado(ENTAlumnoCarreraTitulado item)
        {
            this.appSession.ErrorMsg.Clear();
            if (item.AlumnoID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar un Alumno.");
            }
            if (item.FechaTitulacion.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Titulación.");
            }
            if (string.IsNullOrEmpty(item.NombreProyecto))
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Nombre de Proyecto.");
            }
            if (string.IsNullOrEmpty(item.NroTituloInstitucion))
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el Número de Título de la Institución.");
            }
            if (item.TipoSustentacionID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar el Tipo de Sustentación.");
            }
            if (item.ModalidadSustentacionID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar la Modalidad de Sustentación.");
            }

            // Any message added above makes the result false.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern as the egress save: audit fields are stamped on the caller's object first,
        /// then validated, then the whole object is sent to the titled-assignment procedure.
        /// Returns false with messages in ErrorMsg when validation fails.
        /// </summary>
        public bool mpGrabarAlumnoCarreraTitulado(ENTAlumnoCarreraTitulado alumnoCarrera)
        {
            alumnoCarrera.FechaUltMod = DateTime.Now;
            alumnoCarrera.UsuarioModID = Convert.ToString(appSession.UsuarioID);
            alumnoCarrera.EmpresaID = appSession.EmpresaID;
            if (mlValidarDatosTitulado(alumnoCarrera))
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    dbConnection.Execute(@"[rut].[spuAlumnoCarreraAsignarTitulado]", alumnoCarrera);
                }
                return true;
            }
            return false;
        }
        #endregion

        #region Registrar Bachiller

        /// <summary>
        /// Validates a bachelor record on three fields after clearing ErrorMsg: AlumnoID not 0,
        /// FechaBachiller holding a value not in year 1, and a non-empty CodigoBachiller.
        /// </summary>
        public bool mlValidarDatosBachiller(ENTAlumnoCarreraBachiller item)
        {

            this.appSession.ErrorMsg.Clear();
            if (item.AlumnoID == 0)
            {
                this.appSession.ErrorMsg.Add("Debe seleccionar un Alumno.");
            }
            if (item.FechaBachiller.Value.Year == 1)
            {
                this.appSession.ErrorMsg.Add("Debe ingresar la Fecha de Bachiller.");
            }
            if (string.IsNullOrEmpty(item.CodigoBachiller))
            {
                this.appSession.ErrorMsg.Add("Debe ingresar el código de bachiller.");
            }

            // Any message added above makes the result false.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same pattern: audit fields are stamped on the caller's object, validated, and the whole
        /// object is sent to the bachelor-assignment procedure. Returns false with messages in
        /// ErrorMsg when validation fails.
        /// </summary>
        public bool mpGrabarAlumnoCarreraBachiller(ENTAlumnoCarreraBachiller alumnoCarrera)
        {
            alumnoCarrera.FechaUltMod = DateTime.Now;
            alumnoCarrera.UsuarioModID = Convert.ToString(appSession.UsuarioID);
            alumnoCarrera.EmpresaID = appSession.EmpresaID;
            if (mlValidarDatosBachiller(alumnoCarrera))
            {
                using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    dbConnection.Execute(@"[rut].[spuAlumnoCarreraAsignarBachiller]", alumnoCarrera);
                }
                return true;
            }
            return false;
        }
        #endregion

    }
}
