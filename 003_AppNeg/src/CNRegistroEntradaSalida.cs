/*
 * Handles entry and exit attendance marks for one company session: it loads students in open
 * periods, finds students or staff by document number in memory, decides whether today's mark is
 * an entry, stores marks, reads them back by date range and reshapes them into one row per person
 * per day, reads overdue debts, and updates marks in a batch. Each database method opens its own
 * SQL connection from the session's EmpresaID and calls a stored procedure through Dapper. The
 * session also supplies SucursalID and the ErrorMsg list. The static table and lists are shared by
 * every instance in the process. The list returned by mpObtenerRegistroESXFechaUsuario has the
 * type that mpObtenerRegistroESXFechaUsuarioSUNAFIL takes, and one final method posts a mark to an
 * external HTTP API.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Dapper;
using Newtonsoft.Json;

using PeldeZa;

namespace AppNeg
{
    public class CNRegistroEntradaSalida
    {
        #region Constructores
        /// <summary>
        /// Every database method reads EmpresaID from this session, so a null session makes those
        /// calls throw.
        /// </summary>
        public CNRegistroEntradaSalida(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        #endregion


        #region Propiedades
        /// <summary>
        /// Static, so one table is shared by every instance and stays set after any instance
        /// assigns it.
        /// </summary>
        private static DataTable _ConfiguracionSistema;
        public static DataTable pConfiguracionSistema
        {
            get { return _ConfiguracionSistema; }
            set { _ConfiguracionSistema = value; }
        }
        #endregion
        private AppSession _appSession;
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Static and created empty when the type loads, so every instance reads and writes the
        /// same two lists.
        /// </summary>
        public static List<ENTAlumno> gListaAlumnos = new List<ENTAlumno>();
        public static List<ENTPersonal> gListaPersonales = new List<ENTPersonal>();

        #region Metodos
        /// <summary>
        /// Passes this instance's session to a new CNLogin and returns that class's parameter list
        /// unchanged.
        /// </summary>
        public List<ENTConfiguracionSistema> mlCargarParametrosDeSistema()
        {
            CNLogin _CNLogin = new CNLogin(appSession);
            return _CNLogin.mpCargarParametrosDeSistema();
        }


        /// <summary>
        /// Runs the open-periods procedure for the session's company and copies six fields per row
        /// into a new ENTAlumno; other ENTAlumno fields keep their defaults. No rows gives an empty
        /// list.
        /// </summary>
        public List<ENTAlumno> mpObtenerAlumnosPorPeriodosAbiertos()
        {
            ENTAlumno Alumno;

            var ListAlumnos = new List<ENTAlumno>();
            var ListaResult = new List<ENTGetAlumnosMatriculadosXPeriodosAbiertos_Result>();

            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // ToList runs inside the using block, so every row is read while the connection is
                // still open.
                ListaResult = connection.Query<ENTGetAlumnosMatriculadosXPeriodosAbiertos_Result>(
                     "ssp_Get_Alumnos_MatriculadosXPeriodosAbiertos",
                    new { EmpresaID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }

            foreach (var item in ListaResult)
            {
                Alumno = new ENTAlumno();
                Alumno.AlumnoID = item.AlumnoID;
                Alumno.NroDocumento = item.NroDocumento;
                Alumno.ApellidoPaterno = item.ApellidoPaterno;
                Alumno.ApellidoMaterno = item.ApellidoMaterno;
                Alumno.Nombres = item.Nombres;
                Alumno.CantVacunasCovid = item.CantVacunasCovid;

                ListAlumnos.Add(Alumno);
            }


            return ListAlumnos;
        }

        /// <summary>
        /// Exact, case-sensitive match on NroDocumento. The first match in list order wins. No
        /// match returns a new empty ENTAlumno, not null. Null comes back only when the search
        /// throws, for example when listaAlumnos is null, so callers must check for both null and
        /// an empty entity.
        /// </summary>
        public ENTAlumno ObtenerAlumnoXCodigo(List<ENTAlumno> listaAlumnos, string nroDocumento)
        {
            ENTAlumno _Entidad = new ENTAlumno();
            try
            {
                List<ENTAlumno> _Alu = listaAlumnos.Where(x => x.NroDocumento == nroDocumento).ToList();

                if (_Alu.Count > 0)
                {
                    _Entidad = _Alu.ToList()[0];
                }
            }
            catch
            {
                return null;
            }
            return _Entidad;
        }

        /// <summary>
        /// Keeps the first row for each UsuarioID, sorts by UsuarioID, and only then filters by
        /// document. Example: rows (U1,"A") and (U1,"B") collapse to (U1,"A"), so a search for "B"
        /// returns null. A null list throws here, because nothing catches the exception.
        /// </summary>
        public ENTGetPersonalAll_Result ObtenerPersonalXNroDocAll(List<ENTGetPersonalAll_Result> _ListaPer, string _NroDocID)
        {
            List<ENTGetPersonalAll_Result> _Listado2 = _ListaPer.GroupBy(p => new { p.UsuarioID })
                        .Select(g => g.First())
                        .OrderBy(l => l.UsuarioID)
                        .ToList()
                        .Where(p => p.NroDocumento == _NroDocID).ToList();

            if (_Listado2.Count >= 1)
            {
                return _Listado2[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The result is true (an entry) when the procedure returns no row for this user and day,
        /// and false (an exit) when it returns a row. SingleOrDefault throws if the procedure
        /// returns more than one row.
        /// </summary>
        public bool mpVerificarSiLaMarcacionEsEntrada(string _UsuarioID)
        {
            ENTGetVerificarEntradaOSalida_Result _Resultado = new ENTGetVerificarEntradaOSalida_Result();
            using (IDbConnection _ObjCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Today's date sets the day that is checked; only the date part is sent, so any
                // mark on that day counts, whatever its time.
                var _Parametros = new { UsuarioID = _UsuarioID, Fecha = DateTime.Today, EmpresaID = appSession.EmpresaID };

                _Resultado = _ObjCon.Query<ENTGetVerificarEntradaOSalida_Result>(
                              "ssp_VerificarSiEntradaOsalida",
                               _Parametros,
                               commandType: CommandType.StoredProcedure).SingleOrDefault();
            }

            if (_Resultado != null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Stores a mark dated today. HoraEntrada and HoraSalida each come from a separate
        /// DateTime.Now call, so they can differ by a few ticks. The temperature argument travels
        /// in the TipoMarcacion parameter.
        /// </summary>
        public ENTRegistroEntradaSalidaInsert_Result mpRegistrarEntradaSalida(string _UsuarioID, int _ID, string _TipoUsuario, List<ENTGetHorarioAlumno_Result> _ListaHorario, List<RepAgenda> _DatosAgenda, decimal? temperatura)
        {
            ENTRegistroEntradaSalidaInsert_Result _Resultado = null;
            try
            {
                using (IDbConnection _ObjCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var _Parametros = new
                    {
                        UsuarioID = _UsuarioID,
                        TipoUsuario = _TipoUsuario,
                        Fecha = DateTime.Today.Date,
                        HoraEntrada = DateTime.Now,
                        HoraSalida = DateTime.Now,
                        TipoMarcacion = temperatura,
                        EstadoID = CNConstantes.gCsTipoUsuarioPersonal,
                        IDSucursal = appSession.SucursalID,
                        EmpresaID = appSession.EmpresaID
                    };

                    // Any exception, including a second result row rejected by SingleOrDefault, is
                    // caught below and turns into null, so null is the caller's only sign of
                    // failure.
                    _Resultado = _ObjCon.Query<ENTRegistroEntradaSalidaInsert_Result>(
                                        "Ssp_0000480_RegistrarEntradaSalida",
                                         _Parametros,
                                         commandType: CommandType.StoredProcedure).SingleOrDefault();
                }

            }
            catch (Exception err)
            {
                var x = err.Message;
                _Resultado = null;
            }
            return _Resultado;
        }

        /// <summary>
        /// Both range dates are sent as given, time part included; what falls inside the range is
        /// decided by the procedure. No rows gives an empty list.
        /// </summary>
        public List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> mpObtenerRegistroESXFechaUsuario(int _PersonalID, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> _Listado = new List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result>();
            using (IDbConnection _ObjCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var _Parametros = new
                {
                    PersonalID = _PersonalID,
                    FechaDesde = _FechaDesde,
                    FechaHasta = _FechaHasta,
                    EmpresaID = appSession.EmpresaID
                };

                _Listado = _ObjCon.Query<ENTGetRegistroEntradaSalidaXFechaUsuario_Result>(
                                       "Ssp_VC_Select_RegistroEntradaSalidaXFechaUsuario",
                                        _Parametros,
                                        commandType: CommandType.StoredProcedure).ToList();
            }
            return _Listado;
        }

        /// <summary>
        /// Builds one output row per date and staff member, with up to three entry/exit pairs, a
        /// break, and overtime. Records are taken in input order, not time order, so their position
        /// in the list decides which pair they fill. All administrative schedules are loaded once,
        /// before the loops, with both arguments zero.
        /// </summary>
        public List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> mpObtenerRegistroESXFechaUsuarioSUNAFIL(List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> datos)
        {
            CNSistema _CNSistema = new CNSistema(appSession);
            CNPersonal _Personal = new CNPersonal(appSession);

            List<ENTGetHorarioAdministrativo_Result> _HorariosAdmins = _Personal.mpObtenerHorarioAdministrativoAll(0, 0);

            List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> _ListResult = new List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result>();
            ENTGetRegistroEntradaSalidaXFechaUsuario_Result item;

            // Grupo por Fecha
            foreach (var x in datos.GroupBy(c => c.Fecha).Select(f=>f.First()).OrderBy(f=>f.Fecha).ToList())
            {
                // Grupo por personal 
                foreach (var y in datos.Where(c => c.Fecha == x.Fecha).GroupBy(c => c.PersonalID).Select(f => f.First()).OrderBy(f=>f.PersonalID).ToList())
                {
                    //  Por cada personal extraigo los registros para crear la entrada , refrigerio
                    List<ENTGetRegistroEntradaSalidaXFechaUsuario_Result> OrdenDatos = datos.Where(c => c.Fecha == x.Fecha && c.PersonalID == y.PersonalID).ToList();

                    // Always true, because each staff member in this inner loop came from records
                    // with this same date.
                    if (OrdenDatos.Count > 0)
                    {
                        item = new ENTGetRegistroEntradaSalidaXFechaUsuario_Result();
                        var Corr = 1;
                        foreach (var Dato in OrdenDatos)
                        {
                            // The company name, RUC, and month label are overwritten on every
                            // record, but they come from the same sources each time.
                            item.NombreEmpresa = _CNSistema.cgNombreInstitucion;
                            item.RUC = _CNSistema.cgSunatRUC;
                            item.NombreMesAnio = CNFunciones.mpNombreMes(Dato.Fecha.Month) + " " + Dato.Fecha.Year;
                            // The day of the week comes from the group's date, which equals
                            // Dato.Fecha because the records were filtered by that date.
                            var DiaSemana = CNFunciones.mpDiaDeSemana(x.Fecha.Day, x.Fecha.Month, x.Fecha.Year);


                            #region Horario 
                            // Schedule rows match on PersonalID and on NroOrden compared as text
                            // with the day number. An empty match skips every overtime and
                            // schedule step below.
                            var _OrdenHorario = _HorariosAdmins.Where(org => org.PersonalID == Dato.PersonalID && org.NroOrden == DiaSemana.ToString()).ToList();
                            #endregion

                            // Corr moves from 1 to 2 inside case 1 and from 2 to 3 inside case 2,
                            // so the second record fills the break and second pair and the third
                            // record fills the third pair.
                            switch (Corr )
                            {
                                case 1:
                                    #region Entrada
                                    item.UsuarioID = Dato.UsuarioID;
                                    item.NombreCargo = Dato.NombreCargo;
                                    item.NombresPersonal = Dato.NombresPersonal;
                                    item.Fecha = Dato.Fecha;
                                    item.HoraEntrada = Dato.HoraEntrada;
                                    item.HoraSalida = Dato.HoraSalida;
                                    // The first record's exit also marks the start of the break.
                                    item.HoraInicioRefrigerio = Dato.HoraSalida;
                                    Corr += 1;
                                    #region Primer o Unico registro de entrada y salida
                                    // With a single record, the break end and second exit copy the
                                    // first exit, so the break has zero length.
                                    if (OrdenDatos.Count == 1)
                                    {
                                        item.HoraFinRefrigerio = Dato.HoraSalida;
                                        item.HoraSalida2 = Dato.HoraSalida;

                                        #region Horas Extras
                                        if (_OrdenHorario.Count > 0)
                                        {
                                            // Overtime is the row's second exit minus the
                                            // schedule's end time, both placed on the entry's
                                            // date. Example: exit 18:30 and schedule end 17:00
                                            // give 5400 seconds. ToShortTimeString drops seconds,
                                            // and the text round trip depends on the current
                                            // culture.
                                            var HoraFinHA = _OrdenHorario[0].FechaHoraFin; // HoraFin Horario
                                            var HoraSalEstablecida = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + item.HoraSalida2.ToShortTimeString()); // HoraSalida Establecida
                                            var HoraSalRealizada = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + HoraFinHA.ToShortTimeString());// HoraSalida Realiza
                                            var Total = (HoraSalEstablecida - HoraSalRealizada).TotalSeconds;
                                            string ValHOras = CNFunciones.mpConvertirSegundosAHorasMinutos(Convert.ToInt32(Total));
                                            // The converted hours-and-minutes text is parsed as a
                                            // time of day on the entry's date and stored as a
                                            // DateTime.
                                            item.TotalHorasExtras = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + ValHOras);
                                        #endregion

                                        }
                                    }
                                    #endregion
                                    #endregion
                                    break;
                                case 2:
                                    #region Refrigerio e Hora extras
                                    Corr += 1;
                                    item.HoraFinRefrigerio = Dato.HoraEntrada;
                                    item.HoraEntrada2 = Dato.HoraEntrada;
                                    item.HoraSalida2 = Dato.HoraSalida;
                                    // Year 1 means HoraSalida2 holds the default DateTime, that
                                    // is, the second record has no exit.
                                    if (item.HoraSalida2.Year == 1)
                                    {
                                        var hora = Dato.HoraEntrada.ToShortDateString();                                        
                                        if (_OrdenHorario.Count > 0)
                                        {
                                            // The schedule's HoraFin is used here, while the
                                            // overtime steps use FechaHoraFin.
                                            hora = hora + " " + _OrdenHorario[0].HoraFin.ToString();
                                            item.HoraSalida2 = Convert.ToDateTime(hora);
                                        }
                                        // With no schedule, HoraSalida2 is still the default
                                        // value, so this test passes and the second exit becomes
                                        // the break end. Example: second entry 14:00 with no exit
                                        // and no schedule gives a second exit of 14:00.
                                        if (item.HoraFinRefrigerio > item.HoraSalida2)
                                        {
                                            item.HoraSalida2 = item.HoraFinRefrigerio;
                                        }
                                    }

                                    #region Horas Extras
                                    if (_OrdenHorario.Count > 0)
                                    {
                                        var HoraFinHA = _OrdenHorario[0].FechaHoraFin; // HoraFin Horario
                                        var HoraSalEstablecida = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + item.HoraSalida2.ToShortTimeString()); // HoraSalida Establecida
                                        var HoraSalRealizada = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + HoraFinHA.ToShortTimeString());// HoraSalida Realiza
                                        var Total = (HoraSalEstablecida - HoraSalRealizada).TotalSeconds;
                                        string ValHOras = CNFunciones.mpConvertirSegundosAHorasMinutos(Convert.ToInt32(Total));
                                        item.TotalHorasExtras = Convert.ToDateTime(Dato.HoraEntrada.ToShortDateString() + " " + ValHOras);
                                    }
                                    #endregion

                                    #endregion
                                    break;
                                // Corr is not raised here, so a fourth or later record hits this
                                // case again and overwrites the third pair. With four records, the
                                // third pair comes from the fourth record.
                                case 3:
                                    item.HoraEntrada3 = Dato.HoraEntrada;
                                    item.HoraSalida3 = Dato.HoraSalida;
                                    break;
                            }
                        }
                        // Added once per date and staff member, after all of that group's records
                        // have been applied.
                        _ListResult.Add(item);
                    }
                    
                }
            }
            // The final sort uses date and then name, which replaces the PersonalID order built by
            // the loops.
            return _ListResult.OrderBy(f => f.Fecha).ThenBy(f=>f.NombresPersonal).ToList();
        }

        /// <summary>
        /// The connection is chosen by EmpresaID, but only the user code is sent to the procedure.
        /// No rows gives an empty list.
        /// </summary>
        public List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> mpObtenerDeudasVencidasAlumno(string usuarioID)
        {
            List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> _Listado = new List<ENTGetDeudasVencidasAlumnoPorCodigo_Result>();
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var ocmd = connection.Query<ENTGetDeudasVencidasAlumnoPorCodigo_Result>(
                   "Ssp_GetDeudasVencidasAlumnoPorCodigo",
                    new { CodigoUsu = usuarioID },
                    commandType: CommandType.StoredProcedure);

                _Listado = ocmd.ToList();
            }
            return _Listado;
        }

        /// <summary>
        /// Same as the code-based lookup, but keyed by the numeric student ID.
        /// </summary>
        public List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> mpObtenerDeudasVencidasAlumnoXID(int alumnoID)
        {
            List<ENTGetDeudasVencidasAlumnoPorCodigo_Result> _Listado = new List<ENTGetDeudasVencidasAlumnoPorCodigo_Result>();
            using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var ocmd = connection.Query<ENTGetDeudasVencidasAlumnoPorCodigo_Result>(
                   "Ssp_GetDeudasVencidasAlumnoPorCodigoXID",
                    new { AlumnoID = alumnoID},
                    commandType: CommandType.StoredProcedure);

                _Listado = ocmd.ToList();
            }
            return _Listado;
        }

        /// <summary>
        /// Inside one transaction, rows with Action 2 are inserted and then get their comments, and
        /// rows with Action 3 update the comment and state of an existing mark. Other Action values
        /// are skipped. An empty list commits nothing and returns true.
        /// </summary>
        public bool mpActualizarRegistroEntradaSalida(List<ENTRegistroEntradaSalida> _RegistroES)
        {
            using (IDbConnection _ObjCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection must be open before BeginTransaction, and every command below
                // passes _trans to run inside it.
                _ObjCon.Open();

                using (var _trans = _ObjCon.BeginTransaction())
                {
                    try
                    {
                        // Each inserted row is sent as personnel with TipoMarcacion 0, plus the
                        // session's branch and company.
                        var _ListaRegES = _RegistroES.Where(c => c.Action == 2).Select(c => new
                        {
                            c.UsuarioID,
                            TipoUsuario = CNConstantes.gCsTipoUsuarioPersonal,
                            c.Fecha,
                            c.HoraEntrada,
                            c.HoraSalida,
                            TipoMarcacion = 0,
                            c.EstadoID,
                            IDSucursal = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();

                        if (_ListaRegES.Count > 0)
                        {
                            // The procedure runs once per row and each result is kept in order.
                            // SingleOrDefault throws if one call returns more than one row, and
                            // that throw rolls the transaction back.
                            var _ResultadoInsert = _ListaRegES.Select(r => _ObjCon.Query<ENTRegistroEntradaSalidaInsert_Result>(
                            "Ssp_0000480_RegistrarEntradaSalida",
                                      r,
                            _trans,
                            commandType: CommandType.StoredProcedure).SingleOrDefault()).ToList();

                            // Each comment row takes the ID returned by the insert of its own
                            // mark.
                            var _ListaComentRegES = _RegistroES.Where(c => c.Action == 2).Select((c, i) => new
                            {
                                _ResultadoInsert[i].RegistroEntradaSalidaID,
                                c.Comentario,
                                c.EstadoID,
                                EmpresaID = appSession.EmpresaID
                            }).ToList();

                            // Because a list is passed, Dapper runs the procedure once per
                            // element, here with the ID, comment, state, and company parameters.
                            _ObjCon.Execute(
                                "Ssp_0000480_RegistrarEntradaSalida",
                                _ListaComentRegES,
                                _trans,
                                null,
                                CommandType.StoredProcedure);
                        }

                        // Action 3 rows already carry their RegistroEntradaSalidaID, so only the
                        // comment and state are sent for them.
                        var _ListaARegES = _RegistroES.Where(c => c.Action == 3).Select(c => new
                        {
                            c.RegistroEntradaSalidaID,
                            c.Comentario,
                            c.EstadoID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();

                        if (_ListaARegES.Count > 0)
                        {
                            _ObjCon.Execute(
                                "Ssp_0000480_RegistrarEntradaSalida",
                                _ListaARegES,
                                _trans,
                                null,
                                CommandType.StoredProcedure);
                        }

                        _trans.Commit();
                        return true;
                    }
                    catch (Exception err)
                    {
                        // The inner exception's message is used when there is one, and the outer
                        // message otherwise. It is added to the session's ErrorMsg list, which
                        // must not be null.
                        if (err.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(err.InnerException == null ? err.Message : err.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(err.Message);
                        }

                        // Rollback undoes every insert and update made so far, and false tells the
                        // caller that nothing was kept.
                        _trans.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Posts a JSON body with a user, a key, and the student code to a URL read from app
        /// settings, with a fallback. The Authorization header is likewise read from app settings,
        /// with a fallback. No exception is caught, so network, status, and JSON errors reach the
        /// caller.
        /// </summary>
        public async Task<RespuestaApiMarcacionDRAMEVO> MarcarAsistenciaPorApiDRAMEVO(string codigoAlumnoAvanza)
        {
            var credenciales = new
            {
                usuario = "<api-user>",
                clave = "<api-password>",
                codigoAlumnoAvanza
            };

            var UrlApi = System.Configuration.ConfigurationManager.AppSettings["UrlApiMarcacionDRAMEVO"] ?? "http://attendance-api.example/marcacion/api/v1/marcar";

            // This initial object is replaced by the deserialized response before the method
            // returns.
            var ASistencia = new RespuestaApiMarcacionDRAMEVO();
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(UrlApi);
                client.DefaultRequestHeaders.Add("Authorization", System.Configuration.ConfigurationManager.AppSettings["TokenApiMarcacionDRAMEVO"] ?? "<authorization-token>");
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                var content = new StringContent(JsonConvert.SerializeObject(credenciales), System.Text.Encoding.UTF8, "application/json");
                
                using (var RespHTTPMessage = await client.PostAsync(UrlApi, content))
                {
                    // The body is read before the status check, so a non-success status still
                    // throws HttpRequestException from EnsureSuccessStatusCode, and nothing is
                    // deserialized.
                    var ResponseTotal = RespHTTPMessage.Content.ReadAsStringAsync().Result;
                    RespHTTPMessage.EnsureSuccessStatusCode();
                    ASistencia = JsonConvert.DeserializeObject<RespuestaApiMarcacionDRAMEVO>(ResponseTotal);
                    return ASistencia;
                }
            }
        }
        #endregion
    }
}
