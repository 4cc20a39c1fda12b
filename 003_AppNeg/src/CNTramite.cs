/*
 * Reads, validates, saves and applies trámites for the session's company, fills list rows with
 * names looked up in memory, and closes applied trámites through BECA.usp_t_TRAMITE_Update. Each
 * database call uses a new SqlConnection built from appSession.EmpresaID, and user, branch and
 * company IDs for writes also come from appSession. Read methods let exceptions reach the caller.
 * Most write methods catch them and report through appSession.ErrorMsg together with a bool, an
 * int or appResult. Most apply methods that make several writes run them in one transaction, so
 * their side effects and the closing update commit or roll back together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;

using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// An instance holds only the session and one AppResult, so a new CNTramite can be built for
    /// each piece of work. The same appSession is handed to every helper created inside, such as
    /// CNCarrera, CNPersonal, CNMatricula and CNSistema. Messages produced here are appended to the
    /// session's ErrorMsg list, which callers read after a false or zero result.
    /// </summary>
    public class CNTramite
    {
        /// <summary>
        /// Supplied at construction. Every query reads EmpresaID from it to build the connection
        /// string, and writes take UsuarioID and SucursalID from it for audit and branch columns.
        /// </summary>
        private AppSession _appSession;
        /// <summary>
        /// Created once per instance and never replaced inside the class. mpEliminarTramiteWeb sets
        /// StatusCode on this same object and returns it. Two results obtained from one CNTramite
        /// are therefore the same reference, and the later call overwrites the earlier status.
        /// </summary>
        private AppResult _appResult;

        /// <summary>
        /// Assigns through the properties rather than the fields. The result object stays empty
        /// until mpEliminarTramiteWeb fills it.
        /// </summary>
        public CNTramite(AppSession sessionApp)
        {
            appSession = sessionApp;
            appResult = new AppResult();
        }

        /// <summary>
        /// Plain pass-through. Replacing the session after construction changes the company, user
        /// and branch used by every later call on this instance.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set
            {
                _appSession = value;

            }
        }

        /// <summary>
        /// Plain pass-through. If a caller swaps the object, mpEliminarTramiteWeb writes its status
        /// into the new one.
        /// </summary>
        public AppResult appResult
        {
            get { return _appResult; }
            set
            {
                _appResult = value;

            }
        }

        //Obtener Tramites pendientes x Persona Aprobatoria
        public async Task<List<ENTTramiteLista>> mpObtenerTramitesPendientesWeb(int personaIDAprobatoria, string estadoID)
        {
            // Returns the pending trámites of one approver in estado estadoID and adds a photo
            // path for each row's alumno. cnSistema is created once and reused for every row.
            CNSistema cnSistema = new CNSistema(appSession);
            var parametros = new
            {
                PersonaIDAprobatoria = personaIDAprobatoria,
                EstadoID = estadoID
            };
            string consulta = "BECA.usp_GetTramitesPendientesWeb";

            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // ToList buffers every row before the loop, so the photo lookups run over a
                // complete in-memory list. An empty result skips the loop and returns an empty
                // list.
                List<ENTTramiteLista> listaTramites = conn.Query<ENTTramiteLista>(consulta, parametros).ToList();
                foreach (ENTTramiteLista tramite in listaTramites)
                {
                    // Each row gets its own PersonaAux carrying only AlumnoID (as PersonaID) and
                    // the FotoSN flag. The lookup runs once per row: 25 pending trámites mean 25
                    // calls to mlObtenerFotoPersonaSingle.
                    PersonaAux persona = new PersonaAux();
                    persona.PersonaID = tramite.AlumnoID;
                    persona.FotoSN = tramite.FotoSN;
                    tramite.RutaFotoAlumno = cnSistema.mlObtenerFotoPersonaSingle(persona);
                }
                // Returning inside the using block still disposes the connection before the caller
                // receives the list.
                return listaTramites;
            }
        }

        //Obtener Tramites x ID
        public List<ENTGetTramite_Result> mpObtenerTramiteXID(int _TramiteID, DateTime? _Desde, DateTime? _Hasta)
        {
            // All reference lists are loaded before the trámite query and then matched in memory:
            // carreras, estados and document types from HardData, personal, and trámite types.
            // Each list is read once, however many trámites come back.
            List<ENTCarrera> listaCarreras = new CNCarrera(appSession).mpObtenerCarrerasAll();

            HardData hardData = new HardData();
            List<ENTTGEN> listaEstadoTramite = hardData.mpObtenerEstadosTramite();
            List<ENTTGEN> listaTipoDocumento = hardData.mpObtenerTiposDocumentoTramite();
            List<ENTGetPersonalAll_Result> listaPersonal = new CNPersonal(appSession).mpObtenerPersonalAll();

            // mpObtenerTiposTramite opens its own connection, so this lookup is independent of the
            // connection used for the trámite query below.
            List<ENTGetTramiteTipoAll_Result> listaTramitesTipos = mpObtenerTiposTramite();

            List<ENTGetTramite_Result> listaTramites;
            listaTramites = new List<ENTGetTramite_Result>();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Looks up by FlagTramiteID and passes zero for AlumnoID, PersonaIDAprobatoria and
                // SucursalID. The caller's nullable date bounds are passed unchanged, so null
                // bounds reach the procedure as NULL.
                listaTramites.AddRange(conn.Query<ENTGetTramite_Result>(@"usp_BECA_GetTramite", new
                {
                    AlumnoID = 0,
                    FlagTramiteID = _TramiteID,
                    PersonaIDAprobatoria = 0,
                    FechaInicio = _Desde,
                    FechaFinal = _Hasta,
                    SucursalID = 0,
                    EmpresaID = appSession.EmpresaID
                }, null, true, null, CommandType.StoredProcedure).ToList());
            }

            // When a lookup below finds no match, its target field keeps whatever the query
            // returned. An unknown key therefore leaves a description unfilled instead of raising
            // an error.
            foreach (ENTGetTramite_Result _Tramite in listaTramites)
            {
                ENTCarrera _Carrera;
                ENTTGEN _TablaGenerica;
                ENTGetTramiteTipoAll_Result _TramiteTipo;
                ENTTGEN _TablaGenericaTipoDocumento;
                List<ENTGetPersonalAll_Result> _Personal;

                // SingleOrDefault returns null when no carrera matches. It throws
                // InvalidOperationException when two carreras share the CarreraID, and nothing
                // here catches that exception, so it reaches the caller.
                _Carrera = listaCarreras.Where(x => x.CarreraID == _Tramite.CarreraID).SingleOrDefault();
                if (_Carrera != null)
                {
                    _Tramite.NombreCarrera = _Carrera.NombreCarrera;
                }

                // The HardData lists are matched on CampoID. The CNTablaGenerica lists used by the
                // other list readers are matched on Valor instead, so the two sources cannot be
                // swapped without changing the compared field.
                _TablaGenerica = listaEstadoTramite.Where(x => x.CampoID == _Tramite.EstadoTramiteID).SingleOrDefault();
                if (_TablaGenerica != null)
                {
                    _Tramite.DescripcionEstadoTramite = _TablaGenerica.Descripcion;
                }

                // Trámite types come from mpObtenerTiposTramite. Their Requisitos placeholder does
                // not affect the Descripcion copied here.
                _TramiteTipo = listaTramitesTipos.Where(x => x.TramiteTipoID == _Tramite.TipoTramiteID).SingleOrDefault();
                if (_TramiteTipo != null)
                {
                    _Tramite.DescripcionMotivo = _TramiteTipo.Descripcion;
                }

                _TablaGenericaTipoDocumento = listaTipoDocumento.Where(x => x.CampoID == _Tramite.TipoDocumentoID).SingleOrDefault();
                if (_TablaGenericaTipoDocumento != null)
                {
                    _Tramite.DescripcionTipoDocumento = _TablaGenericaTipoDocumento.Descripcion;
                }

                // Personal entries are matched with Where and ToList, and the first hit is taken.
                // If listaPersonal repeats a PersonalID, the first entry wins instead of the throw
                // that SingleOrDefault would raise.
                _Personal = listaPersonal.Where(x => x.PersonalID == _Tramite.PersonaIDEncargada).ToList();
                if (_Personal.Count > 0)
                {
                    _Tramite.NombrePersonaEncargada = _Personal[0].NombreCompletoPersonal;
                }

                // The same variable is reused for the approver. The encargada name has already
                // been copied to the row, so reassigning the list loses nothing.
                _Personal = listaPersonal.Where(x => x.PersonalID == _Tramite.PersonaIDAprobatoria).ToList();
                if (_Personal.Count > 0)
                {
                    _Tramite.NombrePersonaAprobatoria = _Personal[0].NombreCompletoPersonal;
                }
            }

            return listaTramites;
        }

        /// <summary>
        /// Reads every trámite type of the session's company and fills blank requirement text with
        /// a placeholder. mpObtenerTramiteXID, mpObtenerTramiteXAlumno and mpObtenerTramitesAll use
        /// the result to turn TipoTramiteID into a description.
        /// </summary>
        public List<ENTGetTramiteTipoAll_Result> mpObtenerTiposTramite()
        {
            List<ENTGetTramiteTipoAll_Result> listaTramitesTipos = new List<ENTGetTramiteTipoAll_Result>();
            // Declared as IDbConnection. Dapper's Query is an extension on that interface, so the
            // SqlConnection behind it is all it needs.
            using (System.Data.IDbConnection conn = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaTramitesTipos = conn.Query<ENTGetTramiteTipoAll_Result>(@"usp_BECA_GetTramiteTipoAll", new
                {
                    EmpresaID = appSession.EmpresaID
                }, null, true, null, CommandType.StoredProcedure).ToList();
            }

            // A null or empty Requisitos becomes "(Sin Requisitos)", while text made only of
            // spaces is kept. Callers therefore never see null here. mpActualizarRequisito is the
            // write path, and it refuses an empty value.
            foreach (ENTGetTramiteTipoAll_Result _TramiteTipo in listaTramitesTipos)
            {
                if (string.IsNullOrEmpty(_TramiteTipo.Requisitos))
                {
                    _TramiteTipo.Requisitos = "(Sin Requisitos)";
                }
            }
            return listaTramitesTipos;
        }

        //Obtener Tramites x AlumnoID
        public List<ENTGetTramite_Result> mpObtenerTramiteXAlumno(int _AlumnoID)
        {
            CNTipoDatos tipoDato = new CNTipoDatos(appSession);
            // Trámite types, carreras, personal and the two generic-table lists are each fetched
            // by a separate call before the trámite query. Any exception from them propagates to
            // the caller.
            List<ENTGetTramiteTipoAll_Result> listaTramitesTipos = mpObtenerTiposTramite();

            List<ENTCarrera> listaCarreras = new CNCarrera(appSession).mpObtenerCarrerasAll();

            CNAlumno cnAlumno = new CNAlumno(appSession);
            cnAlumno.mpObtenerAlumnosXIDMultiple(_AlumnoID.ToString());

            List<ENTGetPersonalAll_Result> listaPersonal = new CNPersonal(appSession).mpObtenerPersonalAll();
            // Grouping by PersonalID keeps the first entry of each ID and sorts by ID, so repeated
            // IDs cannot make the SingleOrDefault lookups below throw. Example: entries with IDs
            // 7, 3, 7 become one entry for 3 and one for 7.
            listaPersonal = listaPersonal.GroupBy(p => p.PersonalID).Select(grp => grp.FirstOrDefault()).OrderBy(p => p.PersonalID).ToList();

            CNTablaGenerica _NegTablaGenerica = new CNTablaGenerica(appSession);
            // CNTablaGenerica returns the lists for these two table codes. Below, their rows are
            // matched on Valor against TipoDocumentoID and EstadoTramiteID.
            List<ENTTablaGenerica> listaTipoDocumento = _NegTablaGenerica.mpDevolverDescripcionValorTGBD("BECA000071");
            List<ENTTablaGenerica> listaEstadoTramite = _NegTablaGenerica.mpDevolverDescripcionValorTGBD("BECA000069");

            List<ENTGetTramite_Result> listaTramites;
            listaTramites = new List<ENTGetTramite_Result>();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Only the AlumnoID filter is set. The dates are written as (DateTime?)null
                // because an anonymous-type member cannot be initialised with a bare null; the
                // cast also gives the parameter a type.
                listaTramites.AddRange(conn.Query<ENTGetTramite_Result>(@"usp_BECA_GetTramite", new
                {
                    AlumnoID = _AlumnoID,
                    FlagTramiteID = 0,
                    PersonaIDAprobatoria = 0,
                    FechaInicio = (DateTime?)null,
                    FechaFinal = (DateTime?)null,
                    SucursalID = 0,
                    EmpresaID = appSession.EmpresaID
                }, null, true, null, CommandType.StoredProcedure).ToList());
            }

            // The enrichment mirrors mpObtenerTramiteXID but uses the generic-table lists. The
            // carrera, estado, type and document-type lookups still use SingleOrDefault, so each
            // throws if its key appears twice in its list.
            foreach (ENTGetTramite_Result _Tramite in listaTramites)
            {
                ENTCarrera _Carrera;
                ENTTablaGenerica _TablaGenerica;
                ENTGetTramiteTipoAll_Result _TramiteTipo;
                ENTTablaGenerica _TablaGenericaTipoDocumento;
                ENTGetPersonalAll_Result _EncargadaRevision;
                ENTGetPersonalAll_Result _EncargadaAprobatoria;

                _Carrera = listaCarreras.Where(x => x.CarreraID == _Tramite.CarreraID).SingleOrDefault();
                if (_Carrera != null)
                {
                    _Tramite.NombreCarrera = _Carrera.NombreCarrera;
                }

                _TablaGenerica = listaEstadoTramite.Where(x => x.Valor == _Tramite.EstadoTramiteID).SingleOrDefault();
                if (_TablaGenerica != null)
                {
                    _Tramite.DescripcionEstadoTramite = _TablaGenerica.Descripcion;
                }

                _TramiteTipo = listaTramitesTipos.Where(x => x.TramiteTipoID == _Tramite.TipoTramiteID).SingleOrDefault();
                if (_TramiteTipo != null)
                {
                    _Tramite.DescripcionMotivo = _TramiteTipo.Descripcion;
                }

                _TablaGenericaTipoDocumento = listaTipoDocumento.Where(x => x.Valor == _Tramite.TipoDocumentoID).SingleOrDefault();
                if (_TablaGenericaTipoDocumento != null)
                {
                    _Tramite.DescripcionTipoDocumento = _TablaGenericaTipoDocumento.Descripcion;
                }

                // Personal is deduplicated by ID above, so at most one entry can match. This
                // lookup yields that single entry or null.
                _EncargadaRevision = listaPersonal.Where(x => x.PersonalID == _Tramite.PersonaIDEncargada).SingleOrDefault();
                if (_EncargadaRevision != null)
                {
                    _Tramite.NombrePersonaEncargada = _EncargadaRevision.NombreCompletoPersonal;
                }

                _EncargadaAprobatoria = listaPersonal.Where(x => x.PersonalID == _Tramite.PersonaIDAprobatoria).SingleOrDefault();
                if (_EncargadaAprobatoria != null)
                {
                    _Tramite.NombrePersonaAprobatoria = _EncargadaAprobatoria.NombreCompletoPersonal;
                }
            }
            return listaTramites;
        }

        //Obtener Tramites x AlumnoID
        public List<ENTGetTramiteXAlumnoID_Result> mpObtenerTramiteXAlumnoWeb(int _AlumnoID)
        {
            // Returns the alumno's trámites exactly as the procedure gives them, with no name
            // lookups, in the ENTGetTramiteXAlumnoID_Result shape rather than
            // ENTGetTramite_Result.
            List<ENTGetTramiteXAlumnoID_Result> listaTramites = new List<ENTGetTramiteXAlumnoID_Result>();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaTramites.AddRange(conn.Query<ENTGetTramiteXAlumnoID_Result>(@"BECA.usp_t_RegistroTramite_Get_by_AlumnoID", new
                {
                    AlumnoID = _AlumnoID,
                    EmpresaID = this.appSession.EmpresaID
                }, null, true, null, CommandType.StoredProcedure).ToList());
            }

            return listaTramites;
        }

        /// <summary>
        /// Lists trámites filtered by alumno, approver, date range and branch, then fills the same
        /// descriptive names as mpObtenerTramiteXAlumno. The branch arrives as a short and is
        /// passed through unchanged.
        /// </summary>
        public List<ENTGetTramite_Result> mpObtenerTramitesAll(int alumnoID, int personaIDAprobatoria, DateTime? fechaInicio, DateTime? fechaFin, short sucursalID)
        {
            List<ENTCarrera> listaCarreras = new CNCarrera(appSession).mpObtenerCarrerasAll();
            CNTablaGenerica _NegTablaGenerica = new CNTablaGenerica(appSession);
            List<ENTTablaGenerica> listaTipoDocumento = _NegTablaGenerica.mpDevolverDescripcionValorTGBD("BECA000071");
            List<ENTTablaGenerica> listaEstadoTramite = _NegTablaGenerica.mpDevolverDescripcionValorTGBD("BECA000069");

            List<ENTGetTramite_Result> listaTramites;
            listaTramites = new List<ENTGetTramite_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The query result replaces the empty list created above; only the returned list
                // is used afterwards.
                listaTramites = conn.Query<ENTGetTramite_Result>(@"usp_BECA_GetTramite", new
                {
                    AlumnoID = alumnoID,
                    FlagTramiteID = 0,
                    PersonaIDAprobatoria = personaIDAprobatoria,
                    FechaInicio = fechaInicio,
                    FechaFinal = fechaFin,
                    SucursalID = sucursalID,
                    EmpresaID = appSession.EmpresaID,
                }, null, true, null, CommandType.StoredProcedure).ToList();
            }

            CNTramite _NegTramite = new CNTramite(this.appSession);
            // A second CNTramite on the same session returns the same type list that
            // this.mpObtenerTiposTramite would, because that method reads only appSession.
            List<ENTGetTramiteTipoAll_Result> listaTramitesTipos = _NegTramite.mpObtenerTiposTramite();

            List<ENTGetPersonalAll_Result> listaPersonal = new CNPersonal(appSession).mpObtenerPersonalAll();
            // Same deduplication as in mpObtenerTramiteXAlumno. It keeps the SingleOrDefault
            // personal lookups below from meeting two entries with one ID.
            listaPersonal = listaPersonal.GroupBy(p => p.PersonalID).Select(grp => grp.FirstOrDefault()).OrderBy(p => p.PersonalID).ToList();

            foreach (ENTGetTramite_Result tramite in listaTramites)
            {
                ENTCarrera _Carrera;
                ENTTablaGenerica _TablaGenerica;
                ENTGetTramiteTipoAll_Result _TramiteTipo;
                ENTTablaGenerica _TablaGenericaTipoDocumento;
                ENTGetPersonalAll_Result _Persona;

                _Carrera = listaCarreras.Where(x => x.CarreraID == tramite.CarreraID).SingleOrDefault();
                if (_Carrera != null)
                {
                    tramite.NombreCarrera = _Carrera.NombreCarrera;
                }

                _TablaGenerica = listaEstadoTramite.Where(x => x.Valor == tramite.EstadoTramiteID).SingleOrDefault();
                if (_TablaGenerica != null)
                {
                    tramite.DescripcionEstadoTramite = _TablaGenerica.Descripcion;
                }

                _TramiteTipo = listaTramitesTipos.Where(x => x.TramiteTipoID == tramite.TipoTramiteID).SingleOrDefault();
                if (_TramiteTipo != null)
                {
                    tramite.DescripcionMotivo = _TramiteTipo.Descripcion;
                }

                _TablaGenericaTipoDocumento = listaTipoDocumento.Where(x => x.Valor == tramite.TipoDocumentoID).SingleOrDefault();
                if (_TablaGenericaTipoDocumento != null)
                {
                    tramite.DescripcionTipoDocumento = _TablaGenericaTipoDocumento.Descripcion;
                }


                // One variable serves both personal lookups. Each result is copied into the row
                // before the variable is reassigned.
                _Persona = listaPersonal.Where(x => x.PersonalID == tramite.PersonaIDEncargada).SingleOrDefault();
                if (_Persona != null)
                {
                    tramite.NombrePersonaEncargada = _Persona.NombreCompletoPersonal;
                }

                _Persona = listaPersonal.Where(x => x.PersonalID == tramite.PersonaIDAprobatoria).SingleOrDefault();
                if (_Persona != null)
                {
                    tramite.NombrePersonaAprobatoria = _Persona.NombreCompletoPersonal;
                }
            }
            return listaTramites;
        }

        /// <summary>
        /// Fetches every revision stored for one trámite; only the trámite ID is passed to the
        /// procedure. Exceptions are not caught and reach the caller.
        /// </summary>
        public List<ENTGetTramiteRevision_Result> mpObtenerRevisionesTramite(int tramiteID)
        {
            List<ENTGetTramiteRevision_Result> listaRevisiones;
            listaRevisiones = new List<ENTGetTramiteRevision_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaRevisiones = conn.Query<ENTGetTramiteRevision_Result>(@"usp_BECA_GetTramiteRevisionAll", new
                {
                    TramiteID = tramiteID
                }, null, true, null, CommandType.StoredProcedure).ToList();
            }
            return listaRevisiones;
        }

        //Eliminar Tramite
        public bool mpEliminarTramite(int _TramiteID)
        {
            try
            {
                // Clears the list first, so after a false return it holds only this call's
                // message.
                this.appSession.ErrorMsg.Clear();

                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The procedure's return value is not inspected, so a TramiteID that matches
                    // nothing still yields true.
                    conn.Execute(@"BECA.usp_t_RegistroTramite_Del", new
                    {
                        TramiteID = _TramiteID
                    }, null, null, CommandType.StoredProcedure);
                }
                return true;

            }
            catch (Exception ex)
            {
                // Records the inner exception's message when there is one, otherwise the
                // exception's own message, so a database error wrapped in another exception keeps
                // its original text. Every catch in this class applies the same rule.
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Saves the requirement text of one trámite type. Unlike most writers here it does not
        /// clear appSession.ErrorMsg first, so after a false return the list can also hold earlier
        /// messages.
        /// </summary>
        public bool mpActualizarRequisito(int tramiteTipoID, String requisitos)
        {
            try
            {
                // Null or empty text is refused before any connection is opened. Example: an empty
                // string adds one message and returns false without touching the database.
                if (string.IsNullOrEmpty(requisitos))
                {
                    appSession.ErrorMsg.Add("Ingrese por lo menos un requisito.");
                    return false;
                }

                using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Plain-text UPDATE with named parameters. Both values travel as Dapper
                    // parameters rather than inside the SQL string, and the row is chosen by
                    // TramiteTipoID.
                    conn.Execute(@"update BECA.t_TramiteTipo set Requisitos = @Requisitos where TramiteTipoID = @TramiteTipoID", new
                    {
                        Requisitos = requisitos,
                        TramiteTipoID = tramiteTipoID
                    }, commandType: CommandType.Text);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        //Eliminar Tramite
        public AppResult mpEliminarTramiteWeb(int _TramiteID)
        {
            // Same deletion as mpEliminarTramite, but the outcome goes into appResult.StatusCode,
            // and appSession.ErrorMsg is not cleared first.
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conn.Execute(@"BECA.usp_t_RegistroTramite_Del", new
                    {
                        TramiteID = _TramiteID
                    }, null, null, CommandType.StoredProcedure);
                }

                // Ok is set on the shared appResult and that same object is returned. A result
                // obtained earlier from this instance now shows Ok as well.
                appResult.StatusCode = AppResult.enStatusCode.Ok;
                return appResult;

            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);

                // Conflict marks any failure, whatever its cause; the reason is only in
                // appSession.ErrorMsg.
                appResult.StatusCode = AppResult.enStatusCode.Conflict;
                return appResult;
            }
        }

        /// <summary>
        /// Sets a trámite's estado and general observation, then closes it through
        /// BECA.usp_t_TRAMITE_Update. The two writes use separate connections and no transaction.
        /// If the second fails, the first stays applied and the method returns false.
        /// </summary>
        public bool mpActualizarEstadoTramite(ENTTramite _Tramite, PlanBasicoAux _PlanBasicoAux)
        {
            SqlBuilder cnSQL = new SqlBuilder();
            try
            {
                // Clears the list first, so a false return leaves only this call's message.
                this.appSession.ErrorMsg.Clear();

                //Actualiza Tramite
                DateTime FechaProceso;
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Reads the clock with getdate() on the database, so ModificadoFecha carries
                    // the database server's time rather than the application's.
                    FechaProceso = conn.Query<System.DateTime>("Select getdate()", null, null, true, null, null).SingleOrDefault();
                    // Only rows whose flgActivo is not 0 are updated. For an inactive or unknown
                    // TramiteID no row changes, no error is raised, and the method goes on to the
                    // second call.
                    conn.Execute(@"UPDATE BECA.t_TramiteBeca SET 
                                             EstadoTramiteID = @EstadoTramiteID, 
                                             ObservacionGeneral = @ObservacionGeneral,
                                             ModificadoPor = @ModificadoPor, 
                                             ModificadoFecha = @Fecha
                                             WHERE TramiteID = @TramiteID AND flgActivo <> 0",
                         new
                         {
                             EstadoTramiteID = _Tramite.EstadoTramiteID,
                             ObservacionGeneral = _Tramite.ObservacionGeneral,
                             Fecha = FechaProceso,
                             FechaTramitado = FechaProceso,
                             ModificadoPor = appSession.UsuarioID.ToString(),
                             MatriculaID = _PlanBasicoAux.MatriculaID,
                             EmpresaID = appSession.EmpresaID,
                             TramiteID = _Tramite.TramiteID
                         });
                }

                // Opened after the first connection is disposed. The closing call sends the
                // session user as FlgTramitado, the enrollment ID from _PlanBasicoAux, and the
                // trámite's ObservacionGeneral.
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conn.Execute(@"BECA.usp_t_TRAMITE_Update",
                        new
                        {
                            TramiteID = _Tramite.TramiteID,
                            MatriculaID = _PlanBasicoAux.MatriculaID,
                            ObservacionGeneral = _Tramite.ObservacionGeneral,
                            FlgTramitado = appSession.UsuarioID,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, null, null, CommandType.StoredProcedure);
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
        /// Sets a trámite's TipoTramiteID to tramite.MotivoID through one procedure call. The list
        /// is cleared first, so a false return leaves only this call's message.
        /// </summary>
        public bool mpCorregirMotivoTramite(ENTTramite tramite)
        {
            SqlBuilder cnSQL = new SqlBuilder();
            try
            {
                this.appSession.ErrorMsg.Clear();

                //Actualiza Tramite
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    DateTime FechaProceso = conn.Query<System.DateTime>("Select getdate()", null, null, true, null, null).SingleOrDefault();

                    conn.Execute(@"u18_BECA_UpdateTipoTramite_by_TramiteID", new
                    {
                        TipoTramiteID = tramite.MotivoID,
                        EmpresaID = appSession.EmpresaID,
                        TramiteID = tramite.TramiteID
                    });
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
        /// Sets the MatriculaID of a trámite. The list is not cleared first, so after a false
        /// return it may still hold earlier messages.
        /// </summary>
        public bool mpActualizarMatriculaIDTramite(int tramiteID, int matriculaID)
        {
            SqlBuilder cnSQL = new SqlBuilder();
            try
            {
                //Actualiza Tramite
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    DateTime FechaProceso = conn.Query<System.DateTime>("Select getdate()", null, null, true, null, null).SingleOrDefault();

                    conn.Execute(@"u17_BECA_UpdateMatriculaIDTramite", new
                    {
                        MatriculaID = matriculaID,
                        EmpresaID = appSession.EmpresaID,
                        TramiteID = tramiteID
                    });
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
        /// Closes a trámite through BECA.usp_t_TRAMITE_Update with the caller's MatriculaID and the
        /// aprobadoDenegado text, which is sent as the FechaTramitado parameter.
        /// mpActualizarObservacion and mpActualizarObservacionGeneralDenegacion both end here.
        /// </summary>
        public bool mpActualizarTramite(ENTTramite _Tramite, int matriculaID, String aprobadoDenegado)
        {
            this.appSession.ErrorMsg.Clear();
            // The observation check runs before the try block and before any connection, so a
            // blank ObservacionGeneral costs no database call.
            if (string.IsNullOrEmpty(_Tramite.ObservacionGeneral))
            {
                this.appSession.ErrorMsg.Add("Ingrese una Observación.");
                return false;
            }

            try
            {
                //Actualiza
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The session user goes in as FlgTramitado and the session branch as
                    // SucursalID. The call runs without a transaction.
                    conn.Execute(@"BECA.usp_t_TRAMITE_Update",
                        new
                        {
                            TramiteID = _Tramite.TramiteID,
                            MatriculaID = matriculaID,
                            ObservacionGeneral = _Tramite.ObservacionGeneral,
                            FlgTramitado = appSession.UsuarioID,
                            FechaTramitado = aprobadoDenegado,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, null, null, CommandType.StoredProcedure);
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
        /// Requires both observation fields: Observacion is checked here and ObservacionGeneral
        /// inside mpActualizarTramite. Example: Observacion "ok" with an empty ObservacionGeneral
        /// passes this check. mpActualizarTramite then clears the list, adds "Ingrese una
        /// Observación." and returns false.
        /// </summary>
        public bool mpActualizarObservacion(ENTTramite _Tramite, PlanBasicoAux _PlanBasicoAux)
        {
            this.appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(_Tramite.Observacion))
            {
                this.appSession.ErrorMsg.Add("Ingrese una Observación.");
                return false;
            }

            // The MatriculaID comes from _PlanBasicoAux rather than from the trámite itself.
            return mpActualizarTramite(_Tramite, _PlanBasicoAux.MatriculaID, "APROBADO / DENEGADO");
        }

        /// <summary>
        /// Checks ObservacionGeneral, then delegates to mpActualizarTramite, which clears the list
        /// and repeats the same check before writing. Here the MatriculaID is taken from the
        /// trámite itself.
        /// </summary>
        public bool mpActualizarObservacionGeneralDenegacion(ENTTramite tramite)
        {
            this.appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(tramite.ObservacionGeneral))
            {
                this.appSession.ErrorMsg.Add("Ingrese una Observación.");
                return false;
            }

            return mpActualizarTramite(tramite, tramite.MatriculaID, "NO APROBOÓ");
        } 

        public bool mpActualizarNombreTipoTramite(int tramiteTipoID, String descripcion) //Actualizar la descripción de los motivos de los tramites.
        {
            try
            {
                // Null or empty names are refused before any connection. The list is not cleared
                // first, so earlier messages stay alongside this one.
                if (string.IsNullOrEmpty(descripcion))
                {
                    appSession.ErrorMsg.Add("Ingrese un nombre de Motivo.");
                    return false;
                }

                using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Renames the type by TramiteTipoID with a parameterised text UPDATE. The next
                    // mpObtenerTiposTramite call returns the new Descripcion.
                    conn.Execute(@"update BECA.t_TramiteTipo set Descripcion = @Descripcion where TramiteTipoID = @TramiteTipoID", new
                    {
                        Descripcion = descripcion,
                        TramiteTipoID = tramiteTipoID
                    }, commandType: CommandType.Text);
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
        /// Collects every problem instead of stopping at the first. Example: MotivoID "-1",
        /// PersonalIDAprobatoria 0 and a blank Observacion add three messages and return false.
        /// MotivoID and Observacion must not be null, because Trim would throw a
        /// NullReferenceException that this method does not catch.
        /// </summary>
        public bool mlValidarDatos(ENTTramite _AlumnoTramite)
        {
            this.appSession.ErrorMsg.Clear();
            // The value "-1" and a blank MotivoID add the same message. No single value passes
            // both tests, so the message is never added twice.
            if (_AlumnoTramite.MotivoID == "-1")
            {
                this.appSession.ErrorMsg.Add("Selecione un Motivo.");
            }
            if (_AlumnoTramite.MotivoID.Trim() == string.Empty)
            {
                this.appSession.ErrorMsg.Add("Selecione un Motivo.");
            }
            if (_AlumnoTramite.PersonalIDAprobatoria == 0)
            {
                this.appSession.ErrorMsg.Add("Ingrese Persona Aprobatoria correcta.");
            }
            if (_AlumnoTramite.EstadoTramiteID == "-1")
            {
                this.appSession.ErrorMsg.Add("Selecione un Estado de Tramite.");
            }
            // Trim makes an Observacion of only spaces count as blank.
            if (_AlumnoTramite.Observacion.Trim() == string.Empty)
            {
                this.appSession.ErrorMsg.Add("Ingrese una Observación.");
            }

            // The result depends only on the list's size, which is why the list was cleared at the
            // start.
            if (this.appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Saves a trámite and returns its ID, or 0 when mlValidarDatos fails; the reasons are then
        /// in appSession.ErrorMsg. Database exceptions are not caught and reach the caller.
        /// </summary>
        public int mpGrabarTramite(ENTTramite tramite)
        {
            int TramiteID = 0;

            if (mlValidarDatos(tramite))
            {
                using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // A TramiteID of 0 takes the insert path; any other value updates the existing
                    // row.
                    if (tramite.TramiteID == 0)
                    {
                        // The value the procedure selects becomes the new ID. SingleOrDefault
                        // yields 0 if no row is selected and throws if more than one is. The
                        // session user is recorded as encargada and as creator, and MatriculaID is
                        // sent as 0.
                        TramiteID = conn.Query<int>(@"usp_t_TramiteBeca_Insert", new
                        {
                            AlumnoID = tramite.AlumnoID,
                            TipoDocumentoID = tramite.TipoDocumentoID,
                            TipoOrigenID = tramite.TipoOrigenID,
                            NroDocumento = tramite.NroDocumento,
                            SerieDoc = tramite.SerieDoc,
                            NumeroDoc = tramite.NumeroDoc,
                            TipoTramiteID = tramite.MotivoID,
                            FechaTramite = tramite.FechaTramite,
                            Observacion = tramite.Observacion,
                            PersonaIDEncargada = appSession.UsuarioID,
                            PersonaIDAprobatoria = tramite.PersonalIDAprobatoria,
                            MatriculaID = (int?)0,
                            CreadoPor = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, null, true, null, CommandType.StoredProcedure).SingleOrDefault();

                    }
                    else
                    {
                        // The update path sends only the editable fields; the origin, document
                        // numbers, branch and MatriculaID of the insert are not sent again.
                        conn.Execute(@"u15_BECA_UpdateTramite", new
                        {
                            TramiteID = tramite.TramiteID,
                            TipoDocumentoID = tramite.TipoDocumentoID,
                            TipoTramiteID = tramite.MotivoID,
                            FechaTramite = tramite.FechaTramite,
                            Observacion = tramite.Observacion,
                            PersonaIDEncargada = tramite.PersonalIDAprobatoria,
                            ModificadoPor = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }, null, null, CommandType.StoredProcedure);

                        // The input ID is returned whether or not the procedure changed any row.
                        TramiteID = tramite.TramiteID;
                    }
                }
            }
            return TramiteID;
        }

        //******************
        //WEB
        public bool mlValidarDatosWeb(ENTTramite _AlumnoTramite)
        {
            // Same collect-all approach as mlValidarDatos, with three differences: no approver
            // check, the blank-observation message asks for the trámite's reason, and a SucursalID
            // of 0 on the trámite is refused. MotivoID and Observacion must not be null, for the
            // same Trim reason.
            this.appSession.ErrorMsg.Clear();
            if (_AlumnoTramite.MotivoID == "-1")
            {
                this.appSession.ErrorMsg.Add("Selecione un Motivo.");
            }
            if (_AlumnoTramite.MotivoID.Trim() == string.Empty)
            {
                this.appSession.ErrorMsg.Add("Selecione un Motivo.");
            }
            if (_AlumnoTramite.EstadoTramiteID == "-1")
            {
                this.appSession.ErrorMsg.Add("Selecione un Estado de Tramite.");
            }
            if (_AlumnoTramite.Observacion.Trim() == string.Empty)
            {
                this.appSession.ErrorMsg.Add("Ingrese un Motivo del trámite.");
            }
            if (_AlumnoTramite.SucursalID == 0)
            {
                this.appSession.ErrorMsg.Add("Ingrese una Sucursal");
            }

            if (this.appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Always inserts; there is no update path. Returns the new ID, or 0 when mlValidarDatosWeb
        /// fails. Exceptions are left to the caller.
        /// </summary>
        public int mpGrabarTramiteWeb(ENTTramite tramite)
        {
            int TramiteID = 0;

            if (mlValidarDatosWeb(tramite))
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The document-number fields are fixed to empty text and 0, the date is
                    // DateTime.Today on the application server, and MatriculaID is NULL rather
                    // than the 0 sent by mpGrabarTramite. Type, observation and approver come from
                    // the caller's object, and branch and user come from the session.
                    TramiteID = conn.Query<int>(@"usp_t_TramiteBeca_Insert", new
                    {
                        AlumnoID = tramite.AlumnoID,
                        TipoDocumentoID = tramite.TipoDocumentoID,
                        TipoOrigenID = "BECA000080", //Web
                        NroDocumento = string.Empty,
                        SerieDoc = string.Empty,
                        NumeroDoc = 0,
                        TipoTramiteID = tramite.MotivoID,
                        FechaTramite = DateTime.Today, //Sistema
                        Observacion = tramite.Observacion,
                        PersonaIDEncargada = appSession.UsuarioID,
                        PersonaIDAprobatoria = tramite.PersonalIDAprobatoria,
                        MatriculaID = (int?)null,
                        CreadoPor = appSession.UsuarioID,
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    }, null, true, null, CommandType.StoredProcedure).SingleOrDefault();
                }
            }

            return TramiteID;
        }

        /// <summary>
        /// Clears appSession.ErrorMsg and then tests its size. Nothing is added in between, so the
        /// count is zero and true is returned for any list, null included. mpGrabarTramitePlanPago
        /// calls it first.
        /// </summary>
        public bool mlValidarDatosTramitePlanPago(List<ENTTramitePlanPago> _AlumnoTramite)
        {
            this.appSession.ErrorMsg.Clear();
            if (this.appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Inserts the PlanPago rows of the list that have no ID yet, links each to the trámite,
        /// and closes the trámite, all in one transaction. With an empty list only the closing
        /// update runs.
        /// </summary>
        public bool mpGrabarTramitePlanPagoSinActualizarEstado(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, PlanBasicoAux _PlanBasicoTurnoSeccionAux, List<ENTPlanPagoAlumno> _ListaPlanPagoAlumno)
        {
            this.appSession.ErrorMsg.Clear();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Opened explicitly because BeginTransaction needs an open connection. Every
                // command below passes the transaction, so all writes commit or roll back
                // together.
                conn.Open();
                var transaction = conn.BeginTransaction();
                try
                {
                    if (_ListaPlanPagoAlumno.Count > 0)
                    {
                        // Runs inside the transaction before any write; any row returned for this
                        // trámite stops the method.
                        var listaPagos2 = conn.Query<ENTTramitePlanPago>(@"BECA.usp_TraerTramite_By_Otorgamiento_And_TipoTramite",
                        new
                        {
                            EmpresaID = appSession.EmpresaID,
                            TramiteID = _TramiteID
                        }, transaction, true).ToList();
                        if (listaPagos2.Count > 0)
                        {
                            this.appSession.ErrorMsg.Add("No puede ser aplicado el mismo tipo de trámite al Otorgamiento de Beca");
                            // Returns without Commit. Nothing has been written at this point, so
                            // no work is lost.
                            return false;
                        }

                        List<ENTGetMatriculasAlumno_Result> listaMatricula = new List<ENTGetMatriculasAlumno_Result>();
                        // Enrollments are looked up only when the plan carries no MatriculaID, and
                        // only to choose between the insert branches below.
                        if (_PlanBasicoTurnoSeccionAux.MatriculaID == 0)
                        {
                            CNMatricula cnMatricula = new CNMatricula(appSession);
                            listaMatricula = cnMatricula.mpMatriculasAlumno(_PlanBasicoTurnoSeccionAux.AlumnoID);
                        }

                        // Only rows with PlanPagoID 0 are written. A MatriculaID above 0 is used
                        // for the insert. Otherwise, if the alumno has no enrollment, the row is
                        // inserted with MatriculaID 0; if enrollments exist, an exception is
                        // thrown. Example: MatriculaID 0 with one enrollment found throws, and the
                        // rollback removes rows already inserted for earlier items. A negative
                        // MatriculaID skips the lookup and takes the 0 branch.
                        foreach (ENTPlanPagoAlumno _PlanPago in _ListaPlanPagoAlumno)
                        {
                            if (_PlanPago.PlanPagoID == 0)
                            {
                                int IdClave = 0;
                                if (_PlanBasicoTurnoSeccionAux.MatriculaID > 0)
                                {
                                    // ExecuteScalar returns the new PlanPago row's ID, which
                                    // becomes the PlanPagoID of the link row inserted right after.
                                    IdClave = conn.ExecuteScalar<int>(@"usp_BECA_t_PlanPago_Insert", new
                                    {
                                        MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                        TipoPagoID = _PlanPago.TipoPagoID,
                                        DescripcionPago = _PlanPago.DescripcionPago,
                                        AlumnoID = _PlanPago.AlumnoID,
                                        NroCuota = _PlanPago.NroCuota,
                                        FechaVencimiento = _PlanPago.FechaVencimiento,
                                        MontoCuota = _PlanPago.MontoCuota,
                                        SaldoCuota = _PlanPago.SaldoCuota,
                                        TasaID = _PlanPago.TasaID,
                                        MesID = _PlanPago.MesID,
                                        EstadoID = "BECA000072",
                                        CreadoPOr = appSession.UsuarioID,
                                        Observacion = _PlanPago.Observacion,
                                        SucursalID = appSession.SucursalID,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);

                                    // Links the new row to the trámite, with MontoCuota as both
                                    // the original and the new amount and no discount.
                                    conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                    {
                                        MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                        PlanPagoID = Convert.ToInt32(IdClave),
                                        TramiteID = _TramiteID,
                                        TipoPromedioID = (int?)null,
                                        MesID = (byte?)null,
                                        SemestreID = (byte?)null,
                                        Periodo = (string)null,
                                        Ciclo = (string)null,
                                        Seccion = (string)null,
                                        MontoOriginal = _PlanPago.MontoCuota,
                                        MontoDscto = (decimal?)null,
                                        MontoNuevo = _PlanPago.MontoCuota,
                                        FechaAnterior = (DateTime?)null,
                                        FechaNueva = (DateTime?)null,
                                        CreadoPor = appSession.UsuarioID,
                                        SucursalID = appSession.SucursalID,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);
                                }
                                else if (listaMatricula.Count == 0)
                                {
                                    // Same pair of calls as the branch above, with MatriculaID 0
                                    // in both the PlanPago row and its link.
                                    IdClave = conn.ExecuteScalar<int>(@"usp_BECA_t_PlanPago_Insert", new
                                    {
                                        MatriculaID = 0,
                                        TipoPagoID = _PlanPago.TipoPagoID,
                                        DescripcionPago = _PlanPago.DescripcionPago,
                                        AlumnoID = _PlanPago.AlumnoID,
                                        NroCuota = _PlanPago.NroCuota,
                                        FechaVencimiento = _PlanPago.FechaVencimiento,
                                        MontoCuota = _PlanPago.MontoCuota,
                                        SaldoCuota = _PlanPago.SaldoCuota,
                                        TasaID = _PlanPago.TasaID,
                                        MesID = _PlanPago.MesID,
                                        EstadoID = "BECA000072",
                                        CreadoPOr = appSession.UsuarioID,
                                        Observacion = _PlanPago.Observacion,
                                        SucursalID = appSession.SucursalID,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);

                                    conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                    {
                                        MatriculaID = 0,
                                        PlanPagoID = Convert.ToInt32(IdClave),
                                        TramiteID = _TramiteID,
                                        TipoPromedioID = (int?)null,
                                        MesID = (byte?)null,
                                        SemestreID = (byte?)null,
                                        Periodo = (string)null,
                                        Ciclo = (string)null,
                                        Seccion = (string)null,
                                        MontoOriginal = _PlanPago.MontoCuota,
                                        MontoDscto = (decimal?)null,
                                        MontoNuevo = _PlanPago.MontoCuota,
                                        FechaAnterior = (DateTime?)null,
                                        FechaNueva = (DateTime?)null,
                                        CreadoPor = appSession.UsuarioID,
                                        SucursalID = appSession.SucursalID,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);
                                }
                                else
                                {
                                    // Thrown inside the try, so the catch rolls back every row
                                    // inserted so far and records this text.
                                    throw new Exception("Existe matricula, Corregir");
                                }
                            }
                        }

                        // Both branches end with the same closing update. It sends the approver ID
                        // as FlgTramitado and the MatriculaID of _PlanBasicoTurnoSeccionAux, even
                        // when the rows above were inserted with 0.
                        conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                        {
                            TramiteID = _TramiteID,
                            MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                            ObservacionGeneral = comentarioTramite,
                            FlgTramitado = personaIDAprobatoria,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, transaction, null, CommandType.StoredProcedure);
                    }

                    else
                    {
                        conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                        {
                            TramiteID = _TramiteID,
                            MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                            ObservacionGeneral = comentarioTramite,
                            FlgTramitado = personaIDAprobatoria,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, transaction, null, CommandType.StoredProcedure);
                    }
                    // Commit comes only after the closing update, so a failure in any earlier step
                    // leaves the trámite open and no PlanPago row added.
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    // Rollback undoes every write made through this transaction before the message
                    // is recorded.
                    transaction.Rollback();
                    this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
        }

        /// <summary>
        /// Applies an approved trámite's effect, chosen by _MotivoTramite, in one transaction, then
        /// closes the trámite with BECA.usp_t_TRAMITE_Update. Most motives walk _TramitePlanPago:
        /// for each row not yet linked they insert a link row and update its PlanPago row. The
        /// enCambio* motives, enRetiro, enReingreso and enRetiroCursoCargo also update Matricula,
        /// course, grade or attendance rows. The default case only inserts new PlanPago rows.
        /// </summary>
        public bool mpGrabarTramitePlanPago(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, PlanBasicoAux _PlanBasicoTurnoSeccionAux, List<ENTPlanPagoAlumno> _ListaPlanPagoAlumno, List<RegNotaAsistenciasIDAux> _NotasAsistencias, List<ENTTramitePlanPago> _TramitePlanPago, List<PlanBasicoAux> _PlanBasicoAux, String _MotivoID, CNEnumeraciones.enMotivoTramite _MotivoTramite, List<ENTMatriculaDetalle> _MatriculaDetalle)
        {
            // Cleared here and again by mlValidarDatosTramitePlanPago, so after a false return the
            // list holds only the message from the catch.
            this.appSession.ErrorMsg.Clear();

            CNMatricula _NegMatricula = new CNMatricula(this.appSession);

            string notasIDS = string.Empty;
            string asistenciasIDS = string.Empty;

            // Only a false result from mlValidarDatosTramitePlanPago would skip the transaction
            // and reach the final return false.
            if (mlValidarDatosTramitePlanPago(_TramitePlanPago))
            {
                using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conn.Open();
                    // Every command in the switch, and the closing update, passes this
                    // transaction. The chosen case's changes and the closing of the trámite
                    // therefore commit together.
                    var transaction = conn.BeginTransaction();
                    try
                    {
                        #region Cambios del Plan Pago

                        // Each case reads only the inputs it needs. _TramitePlanPago feeds most
                        // cases. _ListaPlanPagoAlumno feeds enRetiro, enReestructuracionPlanPago,
                        // enReingreso, enRetiroCursoCargo and the default case. _MatriculaDetalle
                        // is read only by enRetiroCursoCargo, and _NotasAsistencias only by the
                        // enCambio* cases.
                        switch(_MotivoTramite)
                        {
                            case CNEnumeraciones.enMotivoTramite.enDescuentoXPromedio:
                                {
                                    // In this and the next three discount or date cases the link's
                                    // TramiteID comes from each item, not from _TramiteID, so
                                    // items must already carry the trámite's ID. The
                                    // enCambioTurno, enCambioSeccion, enIncrementoEspecial,
                                    // enCambioCarrera and enReingreso cases use _TramiteID
                                    // instead.
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        // A row whose PlanPagoTramiteID is not 0 is already linked
                                        // and is skipped, so resending the same list writes only
                                        // the rows still at 0. For enDescuentoXPromedio the link
                                        // carries TipoPromedioID and the original, discount and
                                        // new amounts.
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = item.TipoPromedioID,
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = item.MontoDscto,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = default(DateTime?),
                                                FechaNueva = default(DateTime?),
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // The PlanPago row takes the item's new amount, new
                                            // balance, new due date and MesID. EstadoID is sent as
                                            // empty text, ModificadoPOr receives a
                                            // GlobalConstanteBeca code that differs by motive, and
                                            // Observacion carries _MotivoID.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = item.FechaNueva,
                                                MesID = item.MesID,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000080,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // For enPostergacionFecha the link row stores the old and new due
                            // dates and leaves all amounts NULL.
                            case CNEnumeraciones.enMotivoTramite.enPostergacionFecha:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(int?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = default(decimal?),
                                                MontoDscto = default(decimal?),
                                                MontoNuevo = default(decimal?),
                                                FechaAnterior = item.FechaAnterior,
                                                FechaNueva = item.FechaNueva,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // The PlanPago update has the same shape as in the
                                            // discount case: new amount, balance, due date and
                                            // month from the item.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = item.FechaNueva,
                                                MesID = item.MesID,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000080,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // Two case labels share one block. enDescuentoEspecial and
                            // enDescuentoXPromocion write the same rows, which differ from
                            // enDescuentoXPromedio only in a NULL TipoPromedioID and another
                            // ModificadoPOr code.
                            case CNEnumeraciones.enMotivoTramite.enDescuentoEspecial:
                            case CNEnumeraciones.enMotivoTramite.enDescuentoXPromocion:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(int?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = item.MontoDscto,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = default(DateTime?),
                                                FechaNueva = default(DateTime?),
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // Same PlanPago update as the earlier discount cases
                                            // except for the ModificadoPOr code.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = item.FechaNueva,
                                                MesID = item.MesID,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000140,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // enDescuentoParentesco writes the same link rows as
                            // enDescuentoEspecial.
                            case CNEnumeraciones.enMotivoTramite.enDescuentoParentesco:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(int?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = item.MontoDscto,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = default(DateTime?),
                                                FechaNueva = default(DateTime?),
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // Differs from the enDescuentoEspecial update only in
                                            // its ModificadoPOr code.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = item.FechaNueva,
                                                MesID = item.MesID,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000146,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // The four enCambio* labels share one block. Each first updates the
                            // Matricula row from _PlanBasicoTurnoSeccionAux with
                            // OtorgamientoBecaSN set to true. Only enCambioTurno and
                            // enCambioSeccion then link and update PlanPago rows. All four finish
                            // by updating the listed grade and attendance rows.
                            case CNEnumeraciones.enMotivoTramite.enCambioPeriodo:
                            case CNEnumeraciones.enMotivoTramite.enCambioCiclo:
                            case CNEnumeraciones.enMotivoTramite.enCambioTurno:
                            case CNEnumeraciones.enMotivoTramite.enCambioSeccion:
                                {
                                    //Matricula
                                    conn.Execute(@"usp_BECA_t_Matricula_Update", new {
                                        MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                        PeriodoID = _PlanBasicoTurnoSeccionAux.PeriodoID,
                                        CarreraID = _PlanBasicoTurnoSeccionAux.CarreraID,
                                        SemestreID = _PlanBasicoTurnoSeccionAux.SemestreID,
                                        TurnoID = _PlanBasicoTurnoSeccionAux.TurnoID,
                                        SeccionID = _PlanBasicoTurnoSeccionAux.SeccionID,
                                        OtorgamientoBecaSN = true,
                                        ModificadoPor = appSession.UsuarioID,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);

                                    // For enCambioTurno the link rows use the aux MatriculaID and
                                    // _TramiteID rather than each item's TramiteID, and leave the
                                    // amounts NULL.
                                    if (_MotivoTramite == CNEnumeraciones.enMotivoTramite.enCambioTurno)
                                    {
                                        foreach (var item in _TramitePlanPago)
                                        {
                                            if (item.PlanPagoTramiteID == 0)
                                            {
                                                //Inserta TramitePlanPago
                                                conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                                {
                                                    MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                                    PlanPagoID = item.PlanPagoID,
                                                    TramiteID = _TramiteID,
                                                    TipoPromedioID = default(int?),
                                                    MesID = (byte?)null,
                                                    SemestreID = _PlanBasicoTurnoSeccionAux.TurnoID,
                                                    Periodo = (string)null,
                                                    Ciclo = _PlanBasicoTurnoSeccionAux.SeccionID,
                                                    Seccion = (string)null,
                                                    MontoOriginal = default(decimal?),
                                                    MontoDscto = default(decimal?),
                                                    MontoNuevo = default(decimal?),
                                                    FechaAnterior = (DateTime?)null,
                                                    FechaNueva = (DateTime?)null,
                                                    CreadoPor = appSession.UsuarioID,
                                                    SucursalID = appSession.SucursalID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);

                                                // The PlanPago update copies the item's new amount,
                                                // balance, due date and month.
                                                conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                                {
                                                    PlanPagoID = item.PlanPagoID,
                                                    MontoCuota = item.MontoNuevo,
                                                    SaldoCuota = item.SaldoNuevo,
                                                    FechaVencimiento = item.FechaNueva,
                                                    MesID = item.MesID,
                                                    EstadoID = string.Empty,
                                                    ModificadoPOr = GlobalConstanteBeca.BECA000146,
                                                    Observacion = _MotivoID,
                                                    SucursalID = appSession.UsuarioID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);
                                            }
                                        }
                                    }
                                    else if (_MotivoTramite == CNEnumeraciones.enMotivoTramite.enCambioSeccion)
                                    {
                                        // enCambioSeccion writes the same link rows as
                                        // enCambioTurno.
                                        foreach (var item in _TramitePlanPago)
                                        {
                                            if (item.PlanPagoTramiteID == 0)
                                            {
                                                //Inserta TramitePlanPago
                                                conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                                {
                                                    MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                                    PlanPagoID = item.PlanPagoID,
                                                    TramiteID = _TramiteID,
                                                    TipoPromedioID = default(int?),
                                                    MesID = (byte?)null,
                                                    SemestreID = _PlanBasicoTurnoSeccionAux.TurnoID,
                                                    Periodo = (string)null,
                                                    Ciclo = _PlanBasicoTurnoSeccionAux.SeccionID,
                                                    Seccion = (string)null,
                                                    MontoOriginal = default(decimal?),
                                                    MontoDscto = default(decimal?),
                                                    MontoNuevo = default(decimal?),
                                                    FechaAnterior = (DateTime?)null,
                                                    FechaNueva = (DateTime?)null,
                                                    CreadoPor = appSession.UsuarioID,
                                                    SucursalID = appSession.SucursalID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);

                                                // Differs from the enCambioTurno update only in its
                                                // ModificadoPOr code.
                                                conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                                {
                                                    PlanPagoID = item.PlanPagoID,
                                                    MontoCuota = item.MontoNuevo,
                                                    SaldoCuota = item.SaldoNuevo,
                                                    FechaVencimiento = item.FechaNueva,
                                                    MesID = item.MesID,
                                                    EstadoID = string.Empty,
                                                    ModificadoPOr = GlobalConstanteBeca.BECA000147,
                                                    Observacion = _MotivoID,
                                                    SucursalID = appSession.UsuarioID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);
                                            }
                                        }                                    
                                    }

                                    //Notas
                                    foreach (RegNotaAsistenciasIDAux nota in _NotasAsistencias.Where(x => x.EsNota))
                                    {
                                        // Each ID is appended with a trailing comma, and the
                                        // Substring below removes the last one. Example: grade
                                        // rows 5 and 8 give "5,8," and then "5,8", sent as one
                                        // string in a single procedure call.
                                        notasIDS = notasIDS + nota.ID.ToString() + ",";
                                    }
                                    // With no grade rows the string stays empty and the call is
                                    // skipped.
                                    if (notasIDS != string.Empty)
                                    {
                                        notasIDS = notasIDS.Substring(0, notasIDS.Length - 1);
                                        conn.Execute(@"BECA.usp_TramiteNotas_Update", new
                                        {
                                            NotasIDs = notasIDS,
                                            ModificadoPor = appSession.UsuarioID
                                        }, transaction, null, CommandType.StoredProcedure);
                                    }

                                    //Asistencias
                                    foreach (RegNotaAsistenciasIDAux asistencia in _NotasAsistencias.Where(x => !x.EsNota))
                                    {
                                        // Attendance rows are the entries whose EsNota is false.
                                        // They are joined the same way into one comma-separated
                                        // string, and an empty result skips the call.
                                        asistenciasIDS = asistenciasIDS + asistencia.ID.ToString() + ",";
                                    }
                                    if (asistenciasIDS != string.Empty)
                                    {
                                        asistenciasIDS = asistenciasIDS.Substring(0, asistenciasIDS.Length - 1);
                                        conn.Execute(@"BECA.usp_TramiteAsistencias_Update", new
                                        {
                                            AsistenciasIDs = asistenciasIDS,
                                            ModificadoPor = appSession.UsuarioID
                                        }, transaction, null, CommandType.StoredProcedure);
                                    }
                                    break;
                                }
                            // enRetiro updates the Matricula row with a GlobalConstanteBeca estado
                            // code plus the aux MotivoRetiroID and Observacion. It then rewrites
                            // every PlanPago row of _ListaPlanPagoAlumno that has an ID.
                            case CNEnumeraciones.enMotivoTramite.enRetiro:
                                {
                                    //Matricula
                                    conn.Execute(@"BECA.usp_t_Matricula_UpdateRetirado", new
                                    {
                                        MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                        EstadoOtorgamientoID = GlobalConstanteBeca.BECA000078,
                                        motivoRetiroID = _PlanBasicoTurnoSeccionAux.MotivoRetiroID,
                                        Observacion = _PlanBasicoTurnoSeccionAux.Observacion,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);

                                    foreach (var item in _ListaPlanPagoAlumno)
                                    {
                                        // Existing rows keep their own amount, balance, due date
                                        // and month and receive fixed estado and ModificadoPOr
                                        // codes. Rows with PlanPagoID 0 are ignored in this case.
                                        if (item.PlanPagoID != 0)
                                        {
                                            //Plan Pago
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoCuota,
                                                SaldoCuota = item.SaldoCuota,
                                                FechaVencimiento = item.FechaVencimiento,
                                                MesID = item.MesID,
                                                EstadoID = GlobalConstanteBeca.BECA000072,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000083,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // Each unlinked row always gets a link row; its estado decides the
                            // second step. If EstadoPlanPagoID equals
                            // GlobalConstanteBeca.BECA000072, BECA.usp_BECA_ReestructurarPlanPagos
                            // runs for that PlanPago row. Any other estado updates the PlanPago
                            // row with the item's values, its own estado and an empty
                            // ModificadoPOr.
                            case CNEnumeraciones.enMotivoTramite.enReestructuracionPlanPago:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            if(item.EstadoPlanPagoID == GlobalConstanteBeca.BECA000072)
                                            {
                                                //Inserta Tramite Plan Pago
                                                conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                                {
                                                    MatriculaID = 0,
                                                    PlanPagoID = item.PlanPagoID,
                                                    TramiteID = item.TramiteID,
                                                    TipoPromedioID = default(int?),
                                                    MesID = (byte?)null,
                                                    SemestreID = (byte?)null,
                                                    Periodo = (string)null,
                                                    Ciclo = (string)null,
                                                    Seccion = (string)null,
                                                    MontoOriginal = item.MontoOriginal,
                                                    MontoDscto = default(decimal?),
                                                    MontoNuevo = item.MontoNuevo,
                                                    FechaAnterior = item.FechaAnterior,
                                                    FechaNueva = item.FechaNueva,
                                                    CreadoPor = appSession.UsuarioID,
                                                    SucursalID = appSession.SucursalID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);

                                                // Receives only the PlanPagoID and the session user.
                                                conn.Execute(@"BECA.usp_BECA_ReestructurarPlanPagos", new
                                                {
                                                    PlanPagoID = item.PlanPagoID,
                                                    ModificadoPor = appSession.UsuarioID
                                                }, transaction, null, CommandType.StoredProcedure);
                                            }
                                            else
                                            {
                                                //Inserta Tramite Plan Pago
                                                conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                                {
                                                    MatriculaID = 0,
                                                    PlanPagoID = item.PlanPagoID,
                                                    TramiteID = item.TramiteID,
                                                    TipoPromedioID = default(int?),
                                                    MesID = (byte?)null,
                                                    SemestreID = (byte?)null,
                                                    Periodo = (string)null,
                                                    Ciclo = (string)null,
                                                    Seccion = (string)null,
                                                    MontoOriginal = item.MontoOriginal,
                                                    MontoDscto = default(decimal?),
                                                    MontoNuevo = item.MontoNuevo,
                                                    FechaAnterior = item.FechaAnterior,
                                                    FechaNueva = item.FechaNueva,
                                                    CreadoPor = appSession.UsuarioID,
                                                    SucursalID = appSession.SucursalID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);

                                                // The row's own EstadoPlanPagoID is sent as
                                                // EstadoID, so the update keeps whatever estado the
                                                // caller put on the item.
                                                conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                                {
                                                    PlanPagoID = item.PlanPagoID,
                                                    MontoCuota = item.MontoNuevo,
                                                    SaldoCuota = item.SaldoNuevo,
                                                    FechaVencimiento = item.FechaNueva,
                                                    MesID = item.MesID,
                                                    EstadoID = item.EstadoPlanPagoID,
                                                    ModificadoPOr = string.Empty,
                                                    Observacion = _MotivoID,
                                                    SucursalID = appSession.UsuarioID,
                                                    EmpresaID = appSession.EmpresaID
                                                }, transaction, null, CommandType.StoredProcedure);
                                            }
                                        }                    
                                    }

                                    // After the existing rows are handled, the new rows
                                    // (PlanPagoID 0) of _ListaPlanPagoAlumno are inserted with a
                                    // balance equal to the amount and a fixed estado code. Rows
                                    // with an ID are skipped here. Example: a new quota of 300 is
                                    // inserted with MontoCuota 300 and SaldoCuota 300.
                                    foreach (var item in _ListaPlanPagoAlumno)
                                    {
                                        if (item.PlanPagoID == 0)
                                        {
                                            conn.Execute(@"usp_BECA_t_PlanPago_Insert", new
                                            {
                                                MatriculaID = item.MatriculaID,
                                                TipoPagoID = item.TipoPagoID,
                                                DescripcionPago = item.DescripcionPago,
                                                AlumnoID = item.AlumnoID,
                                                NroCuota = item.NroCuota,
                                                FechaVencimiento = item.FechaVencimiento,
                                                MontoCuota = item.MontoCuota,
                                                SaldoCuota = item.MontoCuota,
                                                TasaID = item.TasaID,
                                                MesID = item.MesID,
                                                EstadoID = GlobalConstanteBeca.BECA000081,
                                                CreadoPOr = appSession.UsuarioID,
                                                Observacion = item.Observacion,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }                  
                                    }
                                break;
                                }
                            // The link row keeps the original and new amounts and both due dates.
                            case CNEnumeraciones.enMotivoTramite.enExoneracionPlanPago:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(short?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = item.FechaAnterior,
                                                FechaNueva = item.FechaNueva,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // Sends NULL amount, balance and due date with MesID
                                            // 0, so only EstadoID, ModificadoPOr and Observacion
                                            // carry values. How NULL is treated is up to
                                            // BECA.usp_t_Plan_Pago_Update.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = (decimal?)null,
                                                SaldoCuota = (decimal?)null,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = item.EstadoPlanPagoID,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000082,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // enBecaCompleta writes the same link and PlanPago rows as
                            // enExoneracionPlanPago, with the same ModificadoPOr code.
                            case CNEnumeraciones.enMotivoTramite.enBecaCompleta:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(short?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = item.FechaAnterior,
                                                FechaNueva = item.FechaNueva,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = (decimal?)null,
                                                SaldoCuota = (decimal?)null,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = item.EstadoPlanPagoID,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000082,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                break;
                                }
                            // The link row keeps the original and new amounts and both due dates.
                            case CNEnumeraciones.enMotivoTramite.enBecaMedia:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(short?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = item.FechaAnterior,
                                                FechaNueva = item.FechaNueva,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // Amount and balance are both set to MontoNuevo, so
                                            // the balance starts equal to the new amount; the due
                                            // date is NULL and MesID is 0. Example: MontoNuevo 150
                                            // gives MontoCuota 150 and SaldoCuota 150.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.MontoNuevo,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = item.EstadoPlanPagoID,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000141,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                break;
                                }
                            // enBecaUnCuarto writes the same rows as enBecaMedia except for its
                            // ModificadoPOr code.
                            case CNEnumeraciones.enMotivoTramite.enBecaUnCuarto:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = 0,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = item.TramiteID,
                                                TipoPromedioID = default(short?),
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = item.FechaAnterior,
                                                FechaNueva = item.FechaNueva,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.MontoNuevo,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = item.EstadoPlanPagoID,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000106,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                break;
                                }
                            // The link uses the aux MatriculaID and _TramiteID and keeps the
                            // original and new amounts, with no dates.
                            case CNEnumeraciones.enMotivoTramite.enIncrementoEspecial:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = _TramiteID,
                                                TipoPromedioID = (short?)null,
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = (DateTime?)null,
                                                FechaNueva = (DateTime?)null,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // New amount and new balance are written with a NULL
                                            // due date, MesID 0 and an empty EstadoID.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000143,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                break;
                                }
                            // enCambioCarrera writes the same rows as enIncrementoEspecial, with
                            // the same ModificadoPOr code. It touches only PlanPago data;
                            // mpGrabarTramiteCambioCarrera is the method that rewrites the
                            // Matricula header, course rows and PlanPago rows together.
                            case CNEnumeraciones.enMotivoTramite.enCambioCarrera:
                                {
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = _TramiteID,
                                                TipoPromedioID = (short?)null,
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = (DateTime?)null,
                                                FechaNueva = (DateTime?)null,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = string.Empty,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000143,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // enReingreso calls the same Matricula procedure and estado code as
                            // enRetiro, but with a NULL MotivoRetiroID.
                            case CNEnumeraciones.enMotivoTramite.enReingreso:
                                {
                                    //Matricula
                                    conn.Execute(@"BECA.usp_t_Matricula_UpdateRetirado", new
                                    {
                                        MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                        EstadoOtorgamientoID = GlobalConstanteBeca.BECA000078,
                                        motivoRetiroID = (byte?)null,
                                        Observacion = _PlanBasicoTurnoSeccionAux.Observacion,
                                        EmpresaID = appSession.EmpresaID
                                    }, transaction, null, CommandType.StoredProcedure);

                                    // Unlinked rows get a link with the aux MatriculaID and
                                    // _TramiteID.
                                    foreach (var item in _TramitePlanPago)
                                    {
                                        if (item.PlanPagoTramiteID == 0)
                                        {
                                            //Inserta TramitePlanPago
                                            conn.Execute(@"BECA.usp_t_TramitePlanPago_Insert", new
                                            {
                                                MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                                                PlanPagoID = item.PlanPagoID,
                                                TramiteID = _TramiteID,
                                                TipoPromedioID = (short?)null,
                                                MesID = (byte?)null,
                                                SemestreID = (byte?)null,
                                                Periodo = (string)null,
                                                Ciclo = (string)null,
                                                Seccion = (string)null,
                                                MontoOriginal = item.MontoOriginal,
                                                MontoDscto = (decimal?)null,
                                                MontoNuevo = item.MontoNuevo,
                                                FechaAnterior = (DateTime?)null,
                                                FechaNueva = (DateTime?)null,
                                                CreadoPor = appSession.UsuarioID,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);

                                            // PlanPago rows receive their new amount and balance
                                            // with fixed estado and ModificadoPOr codes.
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoNuevo,
                                                SaldoCuota = item.SaldoNuevo,
                                                FechaVencimiento = (DateTime?)null,
                                                MesID = 0,
                                                EstadoID = GlobalConstanteBeca.BECA000086,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000076,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }

                                    // New PlanPago rows are inserted exactly as in
                                    // enReestructuracionPlanPago: balance equal to amount, fixed
                                    // estado code, rows with an ID skipped.
                                    foreach (var item in _ListaPlanPagoAlumno)
                                    {
                                        if (item.PlanPagoID == 0)
                                        {
                                            conn.Execute(@"usp_BECA_t_PlanPago_Insert", new
                                            {
                                                MatriculaID = item.MatriculaID,
                                                TipoPagoID = item.TipoPagoID,
                                                DescripcionPago = item.DescripcionPago,
                                                AlumnoID = item.AlumnoID,
                                                NroCuota = item.NroCuota,
                                                FechaVencimiento = item.FechaVencimiento,
                                                MontoCuota = item.MontoCuota,
                                                SaldoCuota = item.MontoCuota,
                                                TasaID = item.TasaID,
                                                MesID = item.MesID,
                                                EstadoID = GlobalConstanteBeca.BECA000081,
                                                CreadoPOr = appSession.UsuarioID,
                                                Observacion = item.Observacion,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // enRetiroCursoCargo makes two passes over _MatriculaDetalle. All
                            // course rows are updated first, then
                            // usp_t_EvaluacionNota_Update_By_MatriculaDetalleID runs for each row.
                            // An empty _MatriculaDetalle skips both passes.
                            case CNEnumeraciones.enMotivoTramite.enRetiroCursoCargo:
                                {
                                    foreach (var item in _MatriculaDetalle)
                                    {
                                        //Matricula Detalle
                                        conn.Execute(@"usp_BECA_t_MatriculaDetalle_Update", new
                                        {
                                            MatriculaDetalleID = item.MatriculaDetalleID,
                                            MateriaID = item.MateriaID,
                                            SemestreID = item.SemestreID,
                                            TurnoID = item.TurnoID,
                                            SeccionID = item.SeccionID,
                                            EstadoMateriaID = item.EstadoMateriaID,
                                            ModificadoPor = appSession.UsuarioID,
                                            EmpresaID = appSession.EmpresaID
                                        }, transaction, null, CommandType.StoredProcedure);
                                    }

                                    // Sends each row's EstadoMateriaID together with its
                                    // MatriculaDetalleID.
                                    foreach (var item in _MatriculaDetalle)
                                    {
                                        //Actualizar Estado en EvaluacionNota
                                        conn.Execute(@"usp_t_EvaluacionNota_Update_By_MatriculaDetalleID", new
                                        {
                                            MatriculaDetalleID = item.MatriculaDetalleID,
                                            EstadoMateriaID = item.EstadoMateriaID,
                                            ModificadoPor = appSession.UsuarioID,
                                            EmpresaID = appSession.EmpresaID
                                        }, transaction, null, CommandType.StoredProcedure);
                                    }

                                    // Existing PlanPago rows are then rewritten exactly as in
                                    // enRetiro.
                                    foreach (var item in _ListaPlanPagoAlumno)
                                    {
                                        if (item.PlanPagoID != 0)
                                        {
                                            //Plan Pago
                                            conn.Execute(@"BECA.usp_t_Plan_Pago_Update", new
                                            {
                                                PlanPagoID = item.PlanPagoID,
                                                MontoCuota = item.MontoCuota,
                                                SaldoCuota = item.SaldoCuota,
                                                FechaVencimiento = item.FechaVencimiento,
                                                MesID = item.MesID,
                                                EstadoID = GlobalConstanteBeca.BECA000072,
                                                ModificadoPOr = GlobalConstanteBeca.BECA000083,
                                                Observacion = _MotivoID,
                                                SucursalID = appSession.UsuarioID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                    break;
                                }
                            // Any other motive only inserts new PlanPago rows from
                            // _ListaPlanPagoAlumno. An empty list, or one whose rows all have IDs,
                            // writes nothing, and the trámite is still closed below.
                            default:
                            {
                                if (_ListaPlanPagoAlumno.Count > 0)
                                {
                                    foreach (ENTPlanPagoAlumno _PlanPago in _ListaPlanPagoAlumno)
                                    {
                                        if (_PlanPago.PlanPagoID == 0)
                                        {
                                            // A MatriculaID of 0 is sent as NULL and any other
                                            // value as is: 0 becomes NULL, 14 stays 14. The
                                            // balance starts equal to the amount.
                                            conn.Execute(@"usp_BECA_t_PlanPago_Insert", new
                                            {
                                                MatriculaID = (int?)(_PlanPago.MatriculaID == 0 ? new int?() : _PlanPago.MatriculaID),
                                                TipoPagoID = _PlanPago.TipoPagoID,
                                                DescripcionPago = _PlanPago.DescripcionPago,
                                                AlumnoID = _PlanPago.AlumnoID,
                                                NroCuota = _PlanPago.NroCuota,
                                                FechaVencimiento = _PlanPago.FechaVencimiento,
                                                MontoCuota = _PlanPago.MontoCuota,
                                                SaldoCuota = _PlanPago.MontoCuota,
                                                TasaID = _PlanPago.TasaID,
                                                MesID = _PlanPago.MesID,
                                                EstadoID = "BECA000072",
                                                CreadoPOr = appSession.UsuarioID,
                                                Observacion = _PlanPago.Observacion,
                                                SucursalID = appSession.SucursalID,
                                                EmpresaID = appSession.EmpresaID
                                            }, transaction, null, CommandType.StoredProcedure);
                                        }
                                    }
                                }
                                    break;
                            }
                            
                        }
                        // Runs after every case, including cases that wrote nothing, so a commit
                        // always includes the closing of the trámite.
                        conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                        {
                            TramiteID = _TramiteID,
                            MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                            ObservacionGeneral = comentarioTramite,
                            FlgTramitado = personaIDAprobatoria,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, transaction, null, CommandType.StoredProcedure);

                        #endregion

                        // Commit follows the closing update; an exception in any case skips it and
                        // goes to the rollback.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Rollback undoes the case's writes and the closing update together; then
                        // the message is recorded and false returned.
                        transaction.Rollback();
                        this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        return false;
                    }
                }
            }
            // Reached only when mlValidarDatosTramitePlanPago returns false, in which case no
            // connection is opened.
            return false;
        }

        /// <summary>
        /// Rewrites a Matricula for a change of carrera in one transaction: it updates the header,
        /// inserts the given course rows and PlanPago rows through SQL sentences built from column
        /// lists, then closes the trámite. appSession.ErrorMsg is not cleared first.
        /// </summary>
        public bool mpGrabarTramiteCambioCarrera(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, ENTMatricula _MatriculaCabecera, List<ENTMatriculaDetalle> _MatriculaDetalle, List<ENTPlanPagoAlumno> _PlanPagoAlumno)
        {
            List<string> _Columna_MD;
            List<string> _Columna_PP;
            string[] _VectorFinal;
            string _Sentencia = null;

            CNFunciones _NegFunciones = new CNFunciones(appSession);
            SqlBuilder cnSQL = new SqlBuilder();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conn.Open();
                // Every command below passes this transaction, and the finally block disposes it
                // after Commit or Rollback.
                var transaction = conn.BeginTransaction();
                try
                {
                    #region Matricula

                    // The header update runs first; if anything later fails, the rollback undoes
                    // it as well.
                    conn.Execute(@"usp_BECA_t_Matricula_Update_By_MatriculaID", new
                    {
                        MatriculaID = _MatriculaCabecera.MatriculaID,
                        CarreraID = _MatriculaCabecera.CarreraID,
                        SemestreID = _MatriculaCabecera.SemestreID,
                        TurnoID = _MatriculaCabecera.TurnoID,
                        SeccionID = _MatriculaCabecera.SeccionID,
                        EmpresaID = appSession.EmpresaID
                    }, transaction, null, CommandType.StoredProcedure);

                    #endregion

                    #region MatriculaDetalle

                    // Column names for the course insert. Each row built below lists its values in
                    // this same order, seven in all, so a column added here needs a matching value
                    // in the loop.
                    _Columna_MD = new List<string>();

                    _Columna_MD.Add("MatriculaID");
                    _Columna_MD.Add("MateriaID");
                    _Columna_MD.Add("SemestreID");
                    _Columna_MD.Add("TurnoID");
                    _Columna_MD.Add("SeccionID");
                    _Columna_MD.Add("EstadoMateriaID");
                    _Columna_MD.Add("CreadoFecha");

                    List<string[]> _filasSeleccionadasMD;
                    _filasSeleccionadasMD = new List<string[]>();

                    // Every course row takes MatriculaID from the header rather than from the
                    // item, so all inserted rows belong to _MatriculaCabecera.
                    foreach (ENTMatriculaDetalle item in _MatriculaDetalle)
                    {
                        List<string> _DatoColumna = new List<string>();
                        _DatoColumna.Add(_MatriculaCabecera.MatriculaID.ToString());
                        _DatoColumna.Add(item.MateriaID.ToString());
                        _DatoColumna.Add(item.SemestreID.ToString());
                        _DatoColumna.Add(item.TurnoID.ToString());
                        // Text values are wrapped in single quotes with any embedded quote
                        // doubled, while numeric values go in unquoted. Example: a SeccionID of
                        // A'1 is written as 'A''1'.
                        _DatoColumna.Add("'" + item.SeccionID.ToString().Replace("'", "''") + "'");
                        _DatoColumna.Add("'" + item.EstadoMateriaID.ToString().Replace("'", "''") + "'");
                        // The creation time is placed in the row exactly as
                        // CNFunciones.mpGetDateTimeString returns it.
                        _DatoColumna.Add(_NegFunciones.mpGetDateTimeString());
                        _VectorFinal = _DatoColumna.ToArray();
                        _filasSeleccionadasMD.Add(_VectorFinal);
                    }

                    // With no course rows, no sentence is built and no call is made.
                    if (_MatriculaDetalle.Count > 0)
                    {
                        // mpArmarCadenaInsertSQL turns the table name, columns and rows into one
                        // sentence, which usp_BECA_ListadoMatriculaDetalle_Grabar receives as its
                        // Sentencia parameter.
                        _Sentencia = cnSQL.mpArmarCadenaInsertSQL("t_MatriculaDetalle", _Columna_MD, _filasSeleccionadasMD);
                        conn.Execute(@"usp_BECA_ListadoMatriculaDetalle_Grabar", new { Sentencia = _Sentencia }, transaction, null, CommandType.StoredProcedure);
                    }

                    #endregion

                    #region PlanPago
                    // Thirteen PlanPago columns. The row loop adds thirteen values in the same
                    // order, so the two lists must change together.
                    _Columna_PP = new List<string>();

                    _Columna_PP.Add("MatriculaID");
                    _Columna_PP.Add("TipoPagoID");
                    _Columna_PP.Add("DescripcionPago");
                    _Columna_PP.Add("AlumnoID");
                    _Columna_PP.Add("NroCuota");
                    _Columna_PP.Add("FechaVencimiento");
                    _Columna_PP.Add("MontoCuota");
                    _Columna_PP.Add("SaldoCuota");
                    _Columna_PP.Add("EstadoID");
                    _Columna_PP.Add("TasaID");
                    _Columna_PP.Add("CreadoPOr");
                    _Columna_PP.Add("CreadoFecha");
                    _Columna_PP.Add("EmpresaID");

                    List<string[]> _filasSeleccionadasPP;
                    _filasSeleccionadasPP = new List<string[]>();

                    foreach (ENTPlanPagoAlumno item in _PlanPagoAlumno)
                    {
                        List<string> _DatoColumna = new List<string>();
                        _DatoColumna.Add(_MatriculaCabecera.MatriculaID.ToString());
                        _DatoColumna.Add(item.TipoPagoID.ToString());
                        _DatoColumna.Add("'" + item.DescripcionPago.ToString().Replace("'", "''") + "'");
                        _DatoColumna.Add(item.AlumnoID.ToString());
                        _DatoColumna.Add(item.NroCuota.ToString());
                        // Due dates are written as quoted yyyyMMdd text, and EmpresaID is quoted
                        // like the other text values.
                        _DatoColumna.Add("'" + item.FechaVencimiento.ToString("yyyyMMdd") + "'");
                        _DatoColumna.Add(item.MontoCuota.ToString());
                        _DatoColumna.Add(item.SaldoCuota.ToString());
                        _DatoColumna.Add("'" + item.EstadoID.ToString().Replace("'", "''") + "'");
                        _DatoColumna.Add(item.TasaID.ToString());
                        _DatoColumna.Add(appSession.UsuarioID.ToString());
                        _DatoColumna.Add(_NegFunciones.mpGetDateTimeString());
                        _DatoColumna.Add("'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'");
                        _VectorFinal = _DatoColumna.ToArray();
                        _filasSeleccionadasPP.Add(_VectorFinal);
                    }

                    // With no PlanPago rows this step is skipped, and the trámite is still closed.
                    if (_PlanPagoAlumno.Count > 0)
                    {
                        _Sentencia = cnSQL.mpArmarCadenaInsertSQL("t_PlanPago", _Columna_PP, _filasSeleccionadasPP);
                        // The PlanPago sentence goes to the same procedure as the course sentence;
                        // only the sentence differs.
                        conn.Execute(@"usp_BECA_ListadoMatriculaDetalle_Grabar", new { Sentencia = _Sentencia }, transaction, null, CommandType.StoredProcedure);
                    }
                    #endregion

                    // Closes the trámite with the header's MatriculaID inside the same
                    // transaction, so a failed close also undoes the header update and both
                    // inserts.
                    conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                    {
                        TramiteID = _TramiteID,
                        MatriculaID = _MatriculaCabecera.MatriculaID,
                        ObservacionGeneral = comentarioTramite,
                        FlgTramitado = personaIDAprobatoria,
                        FechaTramitado = "APROBADO / DENEGADO",
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    }, transaction, null, CommandType.StoredProcedure);

                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
                finally
                {
                    // Disposes the transaction after Commit or Rollback; the using block then
                    // disposes the connection.
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Records an attendance justification for a trámite and updates the RegistroAsistencia
        /// rows it covers, then closes the trámite, all in one transaction. When the justification
        /// already has an ID, only the closing update runs.
        /// </summary>
        public bool mpGrabarTramiteJustificacionInasistencia(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, PlanBasicoAux _PlanBasicoTurnoSeccionAux, ENTAsistenciaJustificacion _AsistenciaJustificacion, List<ENTGetMateriasConAusenciaPorAlumnoFecha_Result> _ListaMateriasParaJustificar)
        {
            this.appSession.ErrorMsg.Clear();

            CNJustificacionAsistencia _NegAsistenciaJustificacion = new CNJustificacionAsistencia(appSession);
            
            // A new object receives the caller's values, so the caller's
            // ENTAsistenciaJustificacion is only read. The session user is recorded as PersonalID.
            ENTAsistenciaJustificacion _Justificacion = new ENTAsistenciaJustificacion();
            _Justificacion.JustificacionID = _AsistenciaJustificacion.JustificacionID;
            _Justificacion.AlumnoID = Convert.ToInt32(_AsistenciaJustificacion.AlumnoID);
            // Converting to short-date text and back drops the time of day: a start value at 14:30
            // becomes midnight of the same day. This runs before the try block, so a conversion
            // failure reaches the caller uncaught.
            _Justificacion.FechaDesde = Convert.ToDateTime(Convert.ToDateTime(_AsistenciaJustificacion.FechaDesde).ToShortDateString());
            _Justificacion.FechaHasta = Convert.ToDateTime(Convert.ToDateTime(_AsistenciaJustificacion.FechaHasta).ToShortDateString());
            _Justificacion.Justificacion = _AsistenciaJustificacion.Justificacion;
            _Justificacion.PersonalID = appSession.UsuarioID;

            string _RegistroAsistenciaDetalle = string.Empty;
            // Joins every RegistroAsistenciaDetalleID of the list, not one per date, with commas.
            // Example: IDs 12, 15 and 20 give "12,15,20" once the trailing comma is removed.
            for (int i = 0; i < _ListaMateriasParaJustificar.Count; i++)
            {
                _RegistroAsistenciaDetalle = _RegistroAsistenciaDetalle + _ListaMateriasParaJustificar[i].RegistroAsistenciaDetalleID.ToString() + ",";
            }

            if (_RegistroAsistenciaDetalle.Length > 0)
            {
                _RegistroAsistenciaDetalle = _RegistroAsistenciaDetalle.Substring(0, _RegistroAsistenciaDetalle.Length - 1);
            }

            if (_RegistroAsistenciaDetalle == string.Empty)
            {
                // An empty list is sent as "0" rather than as an empty string.
                _RegistroAsistenciaDetalle = "0";
            }

            using (IDbConnection _Conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                try
                {
                    // Opened explicitly so that a transaction can start. An exception from Open or
                    // BeginTransaction is not caught here; it propagates after the outer finally
                    // disposes the connection.
                    _Conexion.Open();
                    IDbTransaction _Transaction = _Conexion.BeginTransaction();
                    try
                    {
                        #region Grabar Justificacion-solo si el Tramite lo necesita

                        // The RegistroAsistencia updates and the justification insert run only for
                        // a new justification (ID 0); an existing one goes straight to the closing
                        // update.
                        if (_Justificacion.JustificacionID == 0)
                        {
                            // Keeps the first entry for each FechaGeneracion, ordered by date, so
                            // each date is handled once. Example: three subjects on one day and
                            // one on the next give two entries.
                            List<ENTGetMateriasConAusenciaPorAlumnoFecha_Result> listaDistintos =
                                _ListaMateriasParaJustificar.GroupBy(p => p.FechaGeneracion).Select(grp => grp.FirstOrDefault()).
                                OrderBy(p => p.FechaGeneracion).ToList();

                            // Passing a list to Execute makes Dapper run the procedure once per
                            // element, so each distinct date gives one call inside the
                            // transaction.
                            var _ListaRegistroAsistencia = listaDistintos.Select(_MateriaJustificar => new
                            {
                                AlumnoID = _Justificacion.AlumnoID,
                                FechaFalta = _MateriaJustificar.FechaGeneracion,
                                TipoAsistenciaID = _MateriaJustificar.TipoAsistenciaID,
                                PersonalID = _MateriaJustificar.PersonalID,
                                ModificadoPOr = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            }).ToList();

                            if (_ListaRegistroAsistencia.Count > 0)
                            {
                                _Conexion.Execute(@"PRE.usp_BECA_t_RegistroAsistencia_Update", _ListaRegistroAsistencia, _Transaction, null, CommandType.StoredProcedure);
                            }

                            // Also built from the per-date list, so this procedure also runs once
                            // per distinct date.
                            var _ListaRegistroAsistenciaDetalle = listaDistintos.Select(_MateriaJustificar => new
                            {
                                AlumnoID = _Justificacion.AlumnoID,
                                FechaFalta = _MateriaJustificar.FechaGeneracion,
                                MateriaID = _MateriaJustificar.MateriaID,
                                TipoAsistenciaID = _MateriaJustificar.TipoAsistenciaID,
                                SemestreID = _MateriaJustificar.SemestreID,
                                SeccionID = _MateriaJustificar.SeccionID,
                                ModificadoPOr = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            }).ToList();

                            if (_ListaRegistroAsistenciaDetalle.Count > 0)
                            {
                                _Conexion.Execute(@"PRE.usp_BECA_t_RegistroAsistenciaDetalle_Update_By_AlumnoID_FechaFalta", _ListaRegistroAsistenciaDetalle, _Transaction, null, CommandType.StoredProcedure);
                            }

                            // The justification row gets the trámite ID, the truncated dates and
                            // the comma list of all detail IDs. It is inserted after both updates,
                            // in the same transaction.
                            _Conexion.Execute(@"usp_BECA_t_AsistenciaJustificacion_Insert", new
                            {
                                TramiteID = _TramiteID,
                                Justificacion = _Justificacion.Justificacion,
                                FechaDesde = _Justificacion.FechaDesde,
                                FechaHasta = _Justificacion.FechaHasta,
                                AlumnoID = _Justificacion.AlumnoID,
                                RegistroAsistenciaDetalle = _RegistroAsistenciaDetalle,
                                CreadoPOr = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID,
                            }, _Transaction, null, CommandType.StoredProcedure);
                       }

                        #endregion

                        // Runs for both new and existing justifications and sends the approver ID
                        // as FlgTramitado.
                        _Conexion.Execute(@"BECA.usp_t_TRAMITE_Update", new
                        {
                            TramiteID = _TramiteID,
                            MatriculaID = _PlanBasicoTurnoSeccionAux.MatriculaID,
                            ObservacionGeneral = comentarioTramite,
                            FlgTramitado = personaIDAprobatoria,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, _Transaction, null, CommandType.StoredProcedure);

                        _Transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Both branches record the inner message when there is one, otherwise the
                        // exception's own. The rollback follows the message, and false is
                        // returned.
                        if (ex.InnerException != null)
                        {
                            this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            this.appSession.ErrorMsg.Add(ex.Message);
                        }
                        _Transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        if (_Transaction != null)
                        {
                            _Transaction.Dispose();
                        }
                    }
                }
                finally
                {
                    // Disposes the connection whether or not the transaction succeeded.
                    _Conexion.Dispose();
                }
            }
        }

        /// <summary>
        /// Updates the ModoEstudioID of a Matricula and closes the trámite. The two calls share one
        /// connection but no transaction, and Dapper opens and closes the connection for each call.
        /// If the close fails, the ModoEstudioID change stays applied while false is returned.
        /// </summary>
        public bool mpGrabarTramiteModoEstudio(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, PlanBasicoAux _PlanBasicoAux)
        {
            try
            {
                this.appSession.ErrorMsg.Clear();

                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    //Actualiza
                    conn.Execute(@"usp_BECA_t_Matricula_Update_ModoEstudio", new
                    {
                        MatriculaID = _PlanBasicoAux.MatriculaID,
                        ModoEstudioID = _PlanBasicoAux.ModoEstudioID,
                        ModificadoPOr = appSession.UsuarioID,
                        EmpresaID = appSession.EmpresaID
                    }, null, null, CommandType.StoredProcedure);

                    // The approver ID goes in FlgTramitado, and the MatriculaID comes from
                    // _PlanBasicoAux.
                    conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                    {
                        TramiteID = _TramiteID,
                        MatriculaID = _PlanBasicoAux.MatriculaID,
                        ObservacionGeneral = comentarioTramite,
                        FlgTramitado = personaIDAprobatoria,
                        FechaTramitado = "APROBADO / DENEGADO",
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    }, null, null, CommandType.StoredProcedure);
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
        /// Stores one permission row per date in _ListaFechas and closes the trámite, in one
        /// transaction. An empty date list inserts nothing but still closes the trámite.
        /// </summary>
        public bool mpGrabarTramitePermisoInasistencia(int _TramiteID, String comentarioTramite, int personaIDAprobatoria, PlanBasicoAux _PlanBasicoAux, List<DateTime> _ListaFechas, String _DecripcionMotivo)
        {
            try
            {
                this.appSession.ErrorMsg.Clear();

                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    try
                    {
                        conn.Open();
                        IDbTransaction _Transaction = conn.BeginTransaction();
                        try
                        {
                            #region Grabar PermisoInasistencia

                            // Every date becomes one parameter object that shares alumno, trámite,
                            // Matricula, section and the _DecripcionMotivo text. Execute with this
                            // list runs the insert procedure once per date.
                            var _ListaRegistroTPermisoFalta = _ListaFechas.Select(_MateriaJustificar => new
                            {
                                AlumnoID = _PlanBasicoAux.AlumnoID,
                                TramiteID = _TramiteID,
                                MatriculaID = _PlanBasicoAux.MatriculaID,
                                FechaPermiso = _MateriaJustificar,
                                SeccionID = _PlanBasicoAux.SeccionID,
                                Observacion = _DecripcionMotivo,
                                CreadoPOr = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }).ToList();

                            if (_ListaRegistroTPermisoFalta.Count > 0)
                            {
                                conn.Execute(@"BECA.usp_t_PermisoFaltaAsistencia_Insert", _ListaRegistroTPermisoFalta, _Transaction, null, CommandType.StoredProcedure);
                            }

                            // The closing update records the session user as FlgTramitado.
                            conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                            {
                                TramiteID = _TramiteID,
                                MatriculaID = _PlanBasicoAux.MatriculaID,
                                ObservacionGeneral = comentarioTramite,
                                FlgTramitado = appSession.UsuarioID,
                                FechaTramitado = "APROBADO / DENEGADO",
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, _Transaction, null, CommandType.StoredProcedure);

                            // Commit follows both steps; an exception before it rolls back the
                            // permission rows together with the close.
                            _Transaction.Commit();

                            #endregion
                        }
                        catch (Exception ex)
                        {
                            if (ex.InnerException != null)
                            {
                                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                this.appSession.ErrorMsg.Add(ex.Message);
                            }
                            // Rollback after the message is recorded; the inner finally disposes
                            // the transaction either way.
                            _Transaction.Rollback();
                            return false;
                        }
                        finally
                        {
                            if (_Transaction != null)
                            {
                                _Transaction.Dispose();
                            }
                        }
                    }
                    finally
                    {
                        conn.Dispose();
                    }
                }

                // Reached only after the permits were stored and the request was closed.
                return true;

            }
            catch (Exception ex)
            {
                // Handles failures outside the transaction, such as opening the connection or
                // starting the transaction.
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Inserts a Matricula reservation and closes the trámite in one transaction.
        /// appSession.ErrorMsg is not cleared first. Open and BeginTransaction run before the try,
        /// so a failure there propagates to the caller instead of returning false.
        /// </summary>
        public bool mpGrabarTramiteReservaMatricula(ENTTramiteReserva tramiteReserva, String aprobadoDenegado)
        {
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conn.Open();
                var transaction = conn.BeginTransaction();
                // aprobadoDenegado is stored as the reservation's EstadoProceso, and
                // CentroCostoID, PeriodoBloqueoID and MontoOriginal are sent as NULL. The close
                // uses MatriculaID 0 and the reservation's Observaciones as the general
                // observation.
                try
                {
                    //Ingresa
                    conn.Execute(@"BECA.spt_UspMatriculaReserva_Insert", new
                    {
                        TramiteID = tramiteReserva.TramiteID,
                        AlumnoID = tramiteReserva.AlumnoID,
                        CarreraID = tramiteReserva.CarreraID,
                        FechaInicio = tramiteReserva.FechaInicio,
                        FechaFin = tramiteReserva.FechaFin,
                        CentroCostoID = (int?)null,
                        PeriodoBloqueoID = (int?)null,
                        MontoOriginal = (decimal?)null,
                        Observaciones = tramiteReserva.Observaciones,
                        EstadoProceso = aprobadoDenegado,
                        CreadoPor = appSession.UsuarioID,
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    }, transaction, null, CommandType.StoredProcedure);

                    //Actualiza
                    conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                    {
                        TramiteID = tramiteReserva.TramiteID,
                        MatriculaID = 0,
                        ObservacionGeneral = tramiteReserva.Observaciones,
                        FlgTramitado = appSession.UsuarioID,
                        FechaTramitado = "APROBADO / DENEGADO",
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    }, transaction, null, CommandType.StoredProcedure);

                    // Commit only after both the insert and the close have succeeded.
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
                finally
                {
                    // Disposes the transaction after Commit or Rollback; the using block then
                    // disposes the connection.
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Sets Estado "99" on an applicant's carrera entry and closes the trámite, in one
        /// transaction, but only when the alumno has no Matricula. Example: one Matricula found
        /// adds a message and returns false before this method opens its connection.
        /// </summary>
        public bool mpGrabarTramiteRetiroPostulante(ENTGetTramite_Result tramite, ENTGetAdmisionPostulanteCarrera_Result dato)
        {
            try
            {
                this.appSession.ErrorMsg.Clear();

                CNMatricula _NegMatricula = new CNMatricula(appSession);
                // Convert.ToInt32 turns tramite.AlumnoID into the int that mpMatriculasAlumno
                // takes; any returned row stops the method.
                List<ENTGetMatriculasAlumno_Result> _Listado = _NegMatricula.mpMatriculasAlumno(Convert.ToInt32(tramite.AlumnoID));
                if (_Listado.Count > 0)
                {
                    this.appSession.ErrorMsg.Add("No puede ser Retiro. El Postulante ya cuenta Matrícula.");
                    return false;
                }

                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conn.Open();
                    IDbTransaction _Transaction = conn.BeginTransaction();
                    try
                    {
                        #region Poner en Retiro a Postulante.. alumno en Fase Matricula

                        // Estado, MotivoRetiroID and the postulante and admision keys come from
                        // dato. The trámite's own ObservacionGeneral is reused when it is closed
                        // below.
                        conn.Execute(@"u14_BECA_UpdateAdmisionPostulanteCarrera", new
                        {
                            Estado = "99",
                            MotivoRetiroID = dato.MotivoRetiroID,
                            ModificadoPor = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID,
                            PostulanteID = dato.PostulanteID,
                            AdmisionID = dato.AdmisionID
                        }, _Transaction, null, CommandType.StoredProcedure);

                        // Closes with MatriculaID 0 and the session user as FlgTramitado, inside
                        // the same transaction.
                        conn.Execute(@"BECA.usp_t_TRAMITE_Update", new
                        {
                            TramiteID = tramite.TramiteID,
                            MatriculaID = 0,
                            ObservacionGeneral = tramite.ObservacionGeneral,
                            FlgTramitado = appSession.UsuarioID,
                            FechaTramitado = "APROBADO / DENEGADO",
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }, _Transaction, null, CommandType.StoredProcedure);

                        // Commit only after both calls succeed; otherwise the catch rolls back
                        // both.
                        _Transaction.Commit();
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        if (ex.InnerException != null)
                        {
                            this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            this.appSession.ErrorMsg.Add(ex.Message);
                        }
                        _Transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        if (_Transaction != null)
                        {
                            _Transaction.Dispose();
                        }
                    }
                }

                // Returned only after the withdrawal was committed.
                return true;

            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Inserts one revision row for a trámite with the session's branch, company and user. The
        /// list is not cleared first, so a false return adds to earlier messages.
        /// </summary>
        public bool mlGrabarRevisionTramite(ENTTramiteRevision tramiteRevision)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The revision's PersonaIDEncargada is sent as PersonalID and its
                    // DescripcionAnotacion as flgAprobado.
                    conn.Execute(@"laBecaAlumni.usp_BECA_t_TramiteRevision_Insert", new
                    {
                        TramiteID = tramiteRevision.TramiteID,
                        PersonalID = tramiteRevision.PersonaIDEncargada,
                        flgAprobado = tramiteRevision.DescripcionAnotacion,
                        SucursalID = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID,
                        CreadoPor = appSession.UsuarioID
                        
                    }, null, null, CommandType.StoredProcedure);

                }

                return true;
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
    }
}
