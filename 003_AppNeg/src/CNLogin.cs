/*
 * Handles login and session setup for staff and students. It checks credentials against stored
 * procedures and builds a PeldeZa.AppSession holding branch, cash-box, date, photo and
 * permission-flag data, and it changes passwords. Each query opens its own SqlConnection, built by
 * CNConexiones from appSession.EmpresaID, so the session passed to the constructor must carry the
 * company code before any method is called. mpVerificarPersona and mpVerificarColaboradorDatos
 * both call mpDatosyPermisosUsuario, which in turn calls mpCargarParametrosDeSistema. The static
 * fields and properties are shared by every instance in the process, and the system-configuration
 * list acts as a per-company cache that is filled on first use.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace AppNeg
{
    public class CNLogin
    {
        private SqlBuilder lCMSQL = new SqlBuilder();
        /// <summary>
        /// Holds the outcome message of the last call to the five-argument mpCambioPassword,
        /// whether it succeeded or failed. It is per instance, so callers must read it from the
        /// same CNLogin object they called.
        /// </summary>
        public string lMensajeCambioPassword;
        /// <summary>
        /// Static backing fields: one value per process, shared by every CNLogin instance and every
        /// concurrent login, so a write from one user's flow is seen by all others.
        /// </summary>
        private static Image pLogoEmpresa_;
        private static short pPeriodoActivo_;
        private static string pPeriodoNombre_;
        private static DateTime pFechaInicioPeriodo_;
        private static DateTime pFechaFinPeriodo_;
        private static string pUsuarioID_;
        private static string pNombreUsuario_;
        private static int pAlumnoID_;
        private static string pCodigoAlumno_;
        private static string pNombreAlumno_;
        private static List<PeldeZa.ENTConfiguracionSistema> pConfiguracionSistema_;
        private static int pSesionID_;
        private PeldeZa.AppSession appSession_;

        /// <summary>
        /// The session is stored as given. Most methods read appSession.EmpresaID to pick the
        /// connection string, so a null session or an empty company code makes those calls fail or
        /// target the wrong database.
        /// </summary>
        public CNLogin(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Each static property is a plain pass-through to its backing field, with no validation or
        /// locking; values persist until overwritten or the process ends.
        /// </summary>
        public static Image pLogoEmpresa
        {
            get
            {
                return pLogoEmpresa_;
            }

            set
            {
                pLogoEmpresa_ = value;
            }
        }
        public static short pPeriodoActivo
        {
            get
            {
                return pPeriodoActivo_;
            }

            set
            {
                pPeriodoActivo_ = value;
            }
        }
        public static string pPeriodoNombre
        {
            get
            {
                return pPeriodoNombre_;
            }

            set
            {
                pPeriodoNombre_ = value;
            }
        }
        public static DateTime pFechaInicioPeriodo
        {
            get
            {
                return pFechaInicioPeriodo_;
            }

            set
            {
                pFechaInicioPeriodo_ = value;
            }
        }
        public static DateTime pFechaFinPeriodo
        {
            get
            {
                return pFechaFinPeriodo_;
            }

            set
            {
                pFechaFinPeriodo_ = value;
            }
        }
        public static string pUsuarioID
        {
            get
            {
                return pUsuarioID_;
            }

            set
            {
                pUsuarioID_ = value;
            }
        }
        public static string pNombreUsuario
        {
            get
            {
                return pNombreUsuario_;
            }

            set
            {
                pNombreUsuario_ = value;
            }
        }
        public static int pAlumnoID
        {
            get
            {
                return pAlumnoID_;
            }

            set
            {
                pAlumnoID_ = value;
            }
        }
        public static string pCodigoAlumno
        {
            get
            {
                return pCodigoAlumno_;
            }

            set
            {
                pCodigoAlumno_ = value;
            }
        }
        public static string pNombreAlumno
        {
            get
            {
                return pNombreAlumno_;
            }

            set
            {
                pNombreAlumno_ = value;
            }
        }
        /// <summary>
        /// Per-company cache of system settings, filled by mpCargarParametrosDeSistema. It starts
        /// null and is created there on first use; entries for several companies live side by side,
        /// told apart by EmpresaID.
        /// </summary>
        public static List<PeldeZa.ENTConfiguracionSistema> pConfiguracionSistema
        {
            get
            {
                return pConfiguracionSistema_;
            }

            set
            {
                pConfiguracionSistema_ = value;
            }
        }
        public static int pSesionID
        {
            get
            {
                return pSesionID_;
            }

            set
            {
                pSesionID_ = value;
            }
        }

        //Listas de referencia que describen los codigos de las filas
        public static List<PeldeZa.ENTTablaGenerica> pTablaGenerica { get; set; } = new List<PeldeZa.ENTTablaGenerica>();
        /// <summary>
        /// These reference lists start empty, are static, and are shared across instances; this
        /// class only declares them.
        /// </summary>
        public static List<PeldeZa.ENTTipoDocumento> pTipoDocumento { get; set; } = new List<PeldeZa.ENTTipoDocumento>();
        public static List<PeldeZa.Ubigeo> pUbigeo { get; set; } = new List<PeldeZa.Ubigeo>();
        public static List<PeldeZa.ENTMedioPago> pMedioMovimiento { get; set; } = new List<PeldeZa.ENTMedioPago>();

        public PeldeZa.AppSession appSession { get => appSession_; set => appSession_ = value; }

        /// <summary>
        /// Fills in the instance's appSession (and returns that same object) with branch, server
        /// date and cash-box data for the given user. The first branch and first cash box returned
        /// are taken as defaults. Company configuration is loaded along the way. The _EmpresaID
        /// argument is not read; the connection always uses appSession.EmpresaID.
        /// </summary>
        public PeldeZa.AppSession mpDatosyPermisosUsuario(int _UsuarioID, string _EmpresaID)
        {
            //Se inicializan variables
            var lCMSistema = new CNSistema(appSession);
            var lCMFunciones = new CNFunciones(appSession);
            //Instanciar clase
            var lCMSucursal = new CNSucursal(appSession);
            List<PeldeZa.ENTCaja> lDatosCaja;
            //Obtener todas las sucursales habilitadas
            var lSucursales = lCMSucursal.mpObtenerSucursalesUsuario(_UsuarioID);
            // Convert.ToInt16 throws OverflowException if the count exceeds 32767; an empty list
            // gives 0 and leaves the current SucursalID/NombreSucursal untouched.
            appSession.CantSucursales = Convert.ToInt16(lSucursales.Count);
            //Si tiene al menos una sucursal asignada, selecionar la primera por defecto
            if (lSucursales.Count > 0)
            {
                appSession.SucursalID = Convert.ToInt16(lSucursales[0].SucursalID);
                appSession.NombreSucursal = lSucursales[0].NombreSucursal;
            }
            //Cargar parametros de sistema
            this.mpCargarParametrosDeSistema();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SingleOrDefault gives DateTime.MinValue when the procedure returns no row, and
                // throws if it returns more than one.
                appSession.FechaServer = cn.Query<DateTime>("spFechaHoraServidor", null, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            //Instanciar clase
            var lCMCaja = new CNCaja(appSession);
            //Obtener las cajas asignadas al usuario
            lDatosCaja = lCMCaja.mpObtenerCajaPersonaPorID(_UsuarioID);
            // As with branches, a count above 32767 overflows Int16; CajaID and NombreCaja come
            // from the first row only.
            appSession.CantCajas = Convert.ToInt16(lDatosCaja.Count);
            if (lDatosCaja.Count > 0)
            {
                appSession.CajaID = lDatosCaja[0].CajaID;
                appSession.NombreCaja = lDatosCaja[0].NombreCaja;
                //Verificar Estado de la Caja
                if (lCMCaja.mpVerificarEstadoCaja(appSession.CajaID) == CNEnumeraciones.enEstadoCaja.enEstadoCajaAbierta)
                {
                    using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var lCajaFecha = cn.Query<PeldeZa.ENTGetFechaCaja_Result>("spGetContaFechaCaja", new { pCajaID = lDatosCaja[0].CajaID, pEmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                        // With no date row for an open box, today's local date is used and the
                        // method returns early. The result is the same object that the final
                        // return would give back.
                        if (lCajaFecha == null)
                        {
                            appSession.FechaProceso = DateTime.Today;
                            return appSession;
                        }
                        appSession.FechaProceso = Convert.ToDateTime(lCajaFecha.Fecha);
                    }
                }
                else
                {
                    appSession.EstadoCajaID = CNEnumeraciones.enEstadoCaja.enEstadoCajaCerrado;
                }
            }
            else
            {
                // No cash box: CajaID and EstadoCajaID keep their previous values, and the name
                // field carries a human-readable notice for display instead of a box name.
                appSession.NombreCaja = "El usuario no tiene una caja/ventanilla asignada";
            }
            return appSession;
        }

        /// <summary>
        /// Loads the stored password for a student or for staff, chosen by tipoUsuario, and tests
        /// it against the given one. Any tipoUsuario other than the student code is treated as
        /// staff. The lookup result is dereferenced directly, so the ID must exist.
        /// </summary>
        public bool mpVerificarPasswordActual(string tipoUsuario, int personaID, string _Password)
        {
            string lPassBD = string.Empty;
            if (tipoUsuario == CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno)
            {
                var lCMAlumno = new CNAlumno(appSession);
                lPassBD = lCMAlumno.mpObtenerAlumnoPorID(personaID).Password;
            }
            else
            {
                var lCMPersonal = new CNPersonal(appSession);
                lPassBD = lCMPersonal.mpObtenerPersonalPorID(personaID).Password;
            }

            // Ordinal-by-culture comparison with ignoreCase false, so the match is case-sensitive:
            // stored "Clave1" against input "clave1" returns false.
            if (string.Compare(lPassBD, _Password, false) != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the credentials against both the staff and the student procedures and returns a
        /// PersonaAux whose TipoID is a string of role codes built by concatenation. It returns
        /// null when neither query finds the user. _Codigo and tipoInicio are not read here.
        /// </summary>
        public PeldeZa.PersonaAux mpWebVerificarPersonaWeb(string _Codigo, string _Usuario, string _Password, CNEnumeraciones.TipoInicioApp tipoInicio)
        {
            var lCMSis = new CNSistema(appSession);

            List<PeldeZa.ENTGetVerificarDatosAlumno_Result> lAlumno = new List<PeldeZa.ENTGetVerificarDatosAlumno_Result>();
            List<PeldeZa.ENTGetVerificarDatosPersona_Result> lPersonal = new List<PeldeZa.ENTGetVerificarDatosPersona_Result>();


            PeldeZa.PersonaAux lUsuario = new PeldeZa.PersonaAux();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Both queries run on the same open connection and are sent the same user and
                // password values; each returns its full result set, but only the first row is
                // used below.
                lPersonal = cn.Query<PeldeZa.ENTGetVerificarDatosPersona_Result>("spGetVerificarDatosPersona", new { pUsuarioID = _Usuario, pPasswordID = _Password, pEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                lAlumno = cn.Query<PeldeZa.ENTGetVerificarDatosAlumno_Result>("spGetVerificarDatosAlumno", new { pUsuarioID = _Usuario, pPasswordID = _Password, pEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
            }
            var lEsPersonal = string.Empty;


            // Role codes are appended in a fixed order: non-teaching staff, then teacher, then
            // student. For example, a teacher who is also enrolled gets the teacher code followed
            // by the student code, and a staff member with neither staff role but a student record
            // gets only the student code.
            if (lPersonal.Count > 0)
            {
                if (lCMSis.mpObtenerLetraSiPersonaEsColaboradorNoDocente(lPersonal[0].PersonalID)) lEsPersonal += CNEnumeraciones.enTipoPersonalColaborador.enTipoPersonalColaboradorNoDocente;
                if (lCMSis.mpObtenerLetraSiPersonaEsDocente(lPersonal[0].PersonalID)) lEsPersonal += CNEnumeraciones.enTipoPersonalColaborador.enTipoPersonalColaboradorDocente;

                lUsuario.PersonaID = lPersonal[0].PersonalID;
            }

            // For someone found in both queries, both PersonaID and AlumnoID end up set on the
            // same object.
            if (lAlumno.Count > 0)
            {
                lUsuario.AlumnoID = lAlumno[0].AlumnoID;
                lEsPersonal += CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno;
            }

            lUsuario.TipoID = lEsPersonal;
            // An empty role string means no query matched (or the staff row had no recognised role
            // and no student row was found), so null signals a failed login.
            if (lUsuario.TipoID == String.Empty)
            {
                return null;
            }

            return lUsuario;
        }

        /// <summary>
        /// Staff login for the administrative system. It validates the credentials with
        /// spGetVerificarDatosPersona, copies the first matching row into a PersonaAux, and fills
        /// the shared appSession with the user and the company code _Codigo. It then loads branch
        /// and cash-box data through mpDatosyPermisosUsuario and records a login entry. It returns
        /// null, before touching appSession, when no row matches.
        /// </summary>
        public PeldeZa.PersonaAux mpWebVerificarPersona(string _Codigo, string _Usuario, string _Password, CNEnumeraciones.TipoInicioApp tipoInicio)
        {
            PeldeZa.PersonaAux lUsuario = new PeldeZa.PersonaAux();
            var lCMSuc = new CNSucursal(appSession);
            var lCMSis = new CNSistema(appSession);

            List<PeldeZa.ENTGetVerificarDatosPersona_Result> lBD = new List<PeldeZa.ENTGetVerificarDatosPersona_Result>();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lBD = cn.Query<PeldeZa.ENTGetVerificarDatosPersona_Result>("spGetVerificarDatosPersona", new { pUsuarioID = _Usuario, pPasswordID = _Password, pEmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            if (lBD.Count > 0)
            {
                lUsuario.PersonaID = lBD[0].PersonalID;
                lUsuario.ColaboradorID = lBD[0].PersonalID;
                lUsuario.NombreUsuario = lBD[0].NombresPersonal;
                lUsuario.NombresCompletosUsuario = lBD[0].NombresCompletosPersona;
                lUsuario.Email = lBD[0].Email;
                // UsuarioID is filled from the document number, not from PersonalID, while
                // PersonaID and ColaboradorID both get PersonalID.
                lUsuario.UsuarioID = lBD[0].NroDocumento;
                lUsuario.RestablecerPassword = Convert.ToBoolean(lBD[0].RestablecerPassword);
                lUsuario.FotoSN = Convert.ToBoolean(lBD[0].FotoSN);
                lUsuario.NroDocumento = lBD[0].NroDocumento;
                // The first branch in the returned list becomes the default; with none, SucursalID
                // keeps its default value.
                var lSucs = lCMSuc.mpObtenerSucursalesUsuario(lBD[0].PersonalID);
                if (lSucs.Count > 0)
                {
                    lUsuario.SucursalID = lSucs[0].SucursalID;
                }
            }
            else
            {
                return null;
            }

            //Instancias variableses
            if (appSession == null)
                appSession = new PeldeZa.AppSession();
            appSession.UsuarioID = lUsuario.PersonaID;
            // EmpresaID is overwritten with _Codigo here. The preceding query and the later
            // mpDatosyPermisosUsuario call therefore rely on whatever company code the session
            // held before versus the new one, in that order.
            appSession.EmpresaID = _Codigo;
            appSession.TipoUsuario = lUsuario.TipoID;
            appSession.NombreUsuario = lUsuario.NombreUsuario;
            appSession.NombresCompletosUsuario = lUsuario.NombresCompletosUsuario;
            appSession.SucursalID = lUsuario.SucursalID;
            appSession.Email = lUsuario.Email;
            appSession.NroDoc = lUsuario.NroDocumento;
            // The return value is not needed, because mpDatosyPermisosUsuario mutates
            // this.appSession in place.
            this.mpDatosyPermisosUsuario(lUsuario.PersonaID, appSession.EmpresaID);

            PeldeZa.ENTLogIngreso lLog = new PeldeZa.ENTLogIngreso();
            lLog.UsuarioID = appSession.UsuarioID.ToString();
            // The login record identifies the build by the executing assembly version and the
            // terminal by the machine name of the process running this code.
            lLog.VersionAplicacion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            lLog.TerminalID = System.Environment.MachineName;
            lCMSis.mpGrabarLogIngreso(lLog, CNEnumeraciones.enAplicacion.enSistemaAdministrativo);
            return lUsuario;
        }

        /// <summary>
        /// Builds a web session for a staff member found by ID through spGetDatosUsuario, with
        /// alumnoID 0. It returns null when no row comes back. Identity, photo URL, a new token and
        /// permission flags are filled in from system configuration, and a login record is written
        /// for the teachers' web application.
        /// </summary>
        public PeldeZa.AppSession mpVerificarColaboradorDatos(int personaID, string codEmpresa, string tipoUsuario, string perfil)
        {
            PeldeZa.AppSession lSesion = null;
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SingleOrDefault throws if the procedure returns more than one row for the ID.
                var lBD = cn.Query<PeldeZa.ENTGetPersonalPorID_Result>("spGetDatosUsuario", new { personalID= personaID, alumnoID = 0, nroDoc = string.Empty, empresaID = this.appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                if (lBD != null)
                {
                    lSesion = new PeldeZa.AppSession();

                    // mpDatosyPermisosUsuario returns this.appSession, so lSesion now refers to
                    // the instance's session rather than the fresh object created above. Every
                    // assignment that follows therefore writes onto the shared instance session.
                    lSesion = this.mpDatosyPermisosUsuario(lBD.PersonalID, lSesion.EmpresaID);

                    lSesion.EmpresaID = codEmpresa;
                    lSesion.UsuarioID = lBD.PersonalID;
                    lSesion.NroDoc = lBD.NroDocumento;
                    lSesion.TipoCajaID = string.Empty;
                    lSesion.TipoUsuario = tipoUsuario;
                    lSesion.PerfilUsuario = perfil;
                    lSesion.NombreUsuario = lBD.NombresPersonal;
                    lSesion.ApellidoPaterno = lBD.ApellidoPaterno;
                    lSesion.ApellidoMaterno = lBD.ApellidoMaterno;
                    // The full name is built as "paternal maternal given", each part trimmed:
                    // "Perez ", " Diaz", "Ana " becomes "Perez Diaz Ana". All three columns must
                    // be non-null, or Trim throws NullReferenceException.
                    lSesion.NombresCompletosUsuario = lBD.ApellidoPaterno.Trim() + " " + lBD.ApellidoMaterno.Trim() + " " + lBD.NombresPersonal.Trim();
                    lSesion.NombreRol = perfil;
                    lSesion.Email = lBD.Email;

                    //Instancias auxiliares
                    var lCMSis = new CNSistema(lSesion);
                    // These helper objects are built from lSesion, so configuration lookups use
                    // the company code assigned just above.
                    var lCMEmpresa = new CNEmpresa(lSesion);
                    lSesion.LogoEmpresa = lCMSis.cgUrlLogoEmpresa;
                    if (Convert.ToBoolean(lBD.FotoSN))
                    {
                        // The photo URL is the configured base path plus the document number and
                        // ".jpg", for example base + "12345678.jpg"; without a photo flag a fixed
                        // placeholder path is used.
                        lSesion.FotoPersonaUrl = lCMSis.cgSIAPPFotosPersonas + lBD.NroDocumento + ".jpg";
                    }
                    else
                    {
                        lSesion.FotoPersonaUrl = @"/Nofoto.png";
                    }
                    // A new random GUID is issued on every successful verification, so each login
                    // gets a distinct token.
                    lSesion.Token = Guid.NewGuid().ToString();
                    lSesion.RestablecerPassword = Convert.ToBoolean(lBD.RestablecerPassword);
                    // Each permission flag is true only when the matching configuration value
                    // equals cgExisteConfiguracionSN; any other value, including a missing one,
                    // gives false.
                    lSesion.DocenteEditaTema = lCMSis.cgDocentePuedeEditarTema == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.ColaboradorSubeFoto = lCMSis.cgColaboradorPuedeSubirFoto == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.PuedeMarcarDemoTaller = lCMSis.cgPermiteMarcarDemoTallerEnPedido == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearLeccion = lCMSis.cgVIRCreaLecciones == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearTarea = lCMSis.cgVIRCreaTareas == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearQuiz = lCMSis.cgVIRCreaQuiz == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearVideoConferencia = lCMSis.cgVIRCreaVideoConferencia == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.BloqueaTomaAsistenciasDPI = lCMSis.cgBloquearConDpi == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearNuevaNota = lCMSis.cgVIRCreaNota == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.UrlGrabacionEnCursos = lCMSis.cgVIRGrabacionEnCursos == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.AccedeAGrabacion = lCMSis.cgVIRAccedeAGrabacion == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.AccedeABotonReunion = lCMSis.cgURLReunionBoton == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;

                    PeldeZa.ENTLogIngreso lLog = new PeldeZa.ENTLogIngreso();
                    lLog.UsuarioID = lSesion.UsuarioID.ToString();
                    lLog.VersionAplicacion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                    lLog.TerminalID = System.Environment.MachineName;
                    lCMSis.mpGrabarLogIngreso(lLog, CNEnumeraciones.enAplicacion.enWebDocentes);

                }
                else
                {
                    lSesion = null;
                }

                return lSesion;
            }
        }
        /// <summary>
        /// Student counterpart of mpVerificarColaboradorDatos. It queries spGetDatosUsuario with
        /// personalID 0 and builds a new, separate session with the student code as type, profile
        /// and role. It adds debt status and student-specific flags, and returns null when no row
        /// is found. No login record is written here.
        /// </summary>
        public PeldeZa.AppSession mpVerificarAlumnoDatos(int alumnoID, string codEmpresa)
        {
            var lAlumno = new PeldeZa.ENTAlumno();
            PeldeZa.AppSession lSesion = null;
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var lBD = cn.Query<PeldeZa.ENTGetAlumnosPorID_Result>("spGetDatosUsuario", new { alumnoID = alumnoID, personalID = 0, nroDoc = string.Empty, empresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                if (lBD != null)
                {
                    lSesion = new PeldeZa.AppSession();
                    //Instancias variableses
                    lSesion.UsuarioID = lBD.AlumnoID;
                    lSesion.EmpresaID = codEmpresa;
                    lSesion.UsuarioID = lBD.AlumnoID;
                    lSesion.NroDoc = lBD.NroDocumento;
                    // Students have no cash box, so CajaID is forced to 0 and TipoCajaID to empty.
                    lSesion.CajaID = 0;
                    lSesion.TipoCajaID = string.Empty;
                    lSesion.TipoUsuario = CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno;
                    lSesion.PerfilUsuario = CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno;
                    lSesion.NombreUsuario = lBD.Nombres;
                    lSesion.ApellidoPaterno = lBD.ApellidoPaterno;
                    lSesion.ApellidoMaterno = lBD.ApellidoMaterno;
                    // The name is concatenated in the same way as for staff, and has the same
                    // precondition that all three name columns are non-null.
                    lSesion.NombresCompletosUsuario = lBD.ApellidoPaterno.Trim() + " " + lBD.ApellidoMaterno.Trim() + " " + lBD.Nombres.Trim();
                    lSesion.NombreRol = CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno;
                    lSesion.Email = lBD.Email;
                    var lCMSis = new CNSistema(lSesion);
                    lSesion.LogoEmpresa = lCMSis.cgUrlLogoEmpresa;
                    if (Convert.ToBoolean(lBD.FotoSN))
                    {
                        lSesion.FotoPersonaUrl = lCMSis.cgSIAPPFotosPersonas + lBD.NroDocumento + ".jpg";
                    }
                    else
                    {
                        lSesion.FotoPersonaUrl = @"/Nofoto.png";
                    }
                    lSesion.Token = Guid.NewGuid().ToString();
                    lSesion.RestablecerPassword = Convert.ToBoolean(lBD.RestablecerPassword);
                    // This must run after UsuarioID and EmpresaID are set on lSesion, because the
                    // debt check builds its helpers from this session and queries by its
                    // UsuarioID, which here holds the AlumnoID.
                    lSesion.AlumnoConDeudas = this.mpVerificarAlumnoConDeuda(lSesion);
                    // Whether debts should actually restrict access is a separate setting from
                    // AlumnoConDeudas; callers combine the two.
                    lSesion.QuitaAccesosAlumno = lCMSis.cgQuitaAccesosAlumnoXDeuda == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.AlumnoEsperaReunion = lCMSis.cgAlumnoPuedeEsperarReunion == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.AlumnoSubeFoto = lCMSis.cgAlumnoPuedeSubirFoto == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearLeccion = lCMSis.cgVIRCreaLecciones == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearTarea = lCMSis.cgVIRCreaTareas == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearQuiz = lCMSis.cgVIRCreaQuiz == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.CrearVideoConferencia = lCMSis.cgVIRCreaVideoConferencia == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    lSesion.BloqueaTomaAsistenciasDPI = lCMSis.cgBloquearConDpi == CNVarSistemaNombres.cgExisteConfiguracionSN ? true : false;
                    return lSesion;
                }
                return null;
            }



        }

        /// <summary>
        /// Returns true only when debt checking is enabled in configuration and at least one
        /// overdue debt exists for c.UsuarioID. A disabled setting returns false without querying
        /// debts.
        /// </summary>
        private bool mpVerificarAlumnoConDeuda(PeldeZa.AppSession c)
        {
            var lCMSis = new CNSistema(c);
            if (lCMSis.cgVerificaDeudasAlumno == CNVarSistemaNombres.cgExisteConfiguracionSN)
            {
                var lCMRegEnSal = new CNRegistroEntradaSalida(c);
                if (lCMRegEnSal.mpObtenerDeudasVencidasAlumnoXID(c.UsuarioID).Count > 0)
                    return true;
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns every row the document-number lookup produces, or an empty list when none match;
        /// no deduplication or filtering is done here.
        /// </summary>
        public List<PeldeZa.ENTGetPersonaXDocumento_Result> mpVerificarNroDocumento(string nroDocumento)
        {
            List<PeldeZa.ENTGetPersonaXDocumento_Result> lBD = new List<PeldeZa.ENTGetPersonaXDocumento_Result>();
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lBD = cn.Query<PeldeZa.ENTGetPersonaXDocumento_Result>("spGetVerificarDatosPersonaNroDoc", new { pNroDocumento = nroDocumento, pEmpresaID = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return lBD;
        }

        /// <summary>
        /// Writes the process-wide static user ID, so the value is visible to every CNLogin
        /// instance, not just this one.
        /// </summary>
        public void mpEstablecerUsuarioAppExterna(string _UsuarioID)
        {
            pUsuarioID = _UsuarioID;
        }
        /// <summary>
        /// Changes a password after checking the current one. The current password is verified
        /// first, then new and confirmation are compared, then the student or staff procedure is
        /// executed, chosen by tipoUsuario. Each outcome sets lMensajeCambioPassword, and failures
        /// also append it to appSession.ErrorMsg, which is not cleared first, so earlier messages
        /// stay in the list.
        /// </summary>
        public bool mpCambioPassword(string tipoUsuario, int usuarioID, string _PassActual, string _PassNuevo, string _PassConfirma)
        {
            bool lRes = this.mpVerificarPasswordActual(tipoUsuario, usuarioID, _PassActual);
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The connection is opened before the result is checked, so it is opened even when
                // the current password was wrong.
                cn.Open();
                if (lRes)
                {
                    // The match ignores case and surrounding spaces: "Nueva1 " and "nueva1" are
                    // accepted. The value stored is _PassNuevo untrimmed and in its original case,
                    // and null arguments make Trim throw.
                    if (string.Compare(_PassNuevo.Trim(), _PassConfirma.Trim(), StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        if (tipoUsuario == CNEnumeraciones.enTipoUsuario.enTipoUsuarioAlumno)
                        {
                            cn.Execute("spSetPasswordAlumno", new { alumnoID = usuarioID, pPassNuevo = _PassNuevo, pEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            cn.Execute("spSetPasswordPersonal", new { personalID = usuarioID, pPassNuevo = _PassNuevo, pEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);

                        }
                        lMensajeCambioPassword = CNEnumeraciones.enSistemVerifyPass.enSenhaCambiadaCorrectamente;
                        return true;

                    }
                    else
                    {
                        lMensajeCambioPassword = CNEnumeraciones.enSistemVerifyPass.enSenhasNuevasNoCoinciden;
                        appSession.ErrorMsg.Add(lMensajeCambioPassword);
                        return false;

                    }
                }
                else
                {
                    lMensajeCambioPassword = CNEnumeraciones.enSistemVerifyPass.enSenhasPasswordActualNoValido;
                    appSession.ErrorMsg.Add(lMensajeCambioPassword);
                    return false;
                }
            }
        }
        /// <summary>
        /// Sets the same new password on both the student record and the staff record with the same
        /// ID, inside one transaction, so either both writes commit or both are rolled back. The
        /// current password and the confirmation value are not checked. Previous error messages are
        /// cleared first, so ErrorMsg holds only this call's failure.
        /// </summary>
        public bool mpCambioPassword(int usuarioID, string _PassNuevo, string _PassConfirma)
        {
            appSession.ErrorMsg.Clear();
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                cn.Open();
                var transaction = cn.BeginTransaction();
                try
                {

                    cn.Execute("spSetPasswordAlumno", new { alumnoID = usuarioID, pPassNuevo = _PassNuevo, pEmpresaID = appSession.EmpresaID }, transaction, commandType: CommandType.StoredProcedure);

                    //Restablecemos el password en el personal
                    cn.Execute("spSetPasswordPersonal", new { personalID = usuarioID, pPassNuevo = _PassNuevo, pEmpresaID = appSession.EmpresaID }, transaction, commandType: CommandType.StoredProcedure);

                    // Reaching Commit means both procedures completed; if either throws, control
                    // goes to the catch block and neither change is kept.
                    transaction.Commit();
                    return true;
                }
                catch (Exception ex)
                {

                    // The inner exception's message is preferred when there is one, since it
                    // usually carries the database error text; otherwise the outer message is
                    // recorded.
                    if (ex.InnerException != null)
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    else
                        appSession.ErrorMsg.Add(ex.Message);
                    transaction.Rollback();
                    return false;
                }
                finally
                {
                    // The transaction is disposed on every path, after commit or rollback.
                    transaction?.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the system configuration for appSession.EmpresaID into the static cache once, then
        /// returns the whole cache. The returned list includes entries for every company loaded so
        /// far, so callers must filter by EmpresaID themselves.
        /// </summary>
        public List<PeldeZa.ENTConfiguracionSistema> mpCargarParametrosDeSistema()
        {
            if (pConfiguracionSistema == null)
            {
                pConfiguracionSistema = new List<PeldeZa.ENTConfiguracionSistema>();
            }
            // Loading happens only when the cache holds no entry for this company: with 10 entries
            // cached for company "A", a session for "B" still queries. If the procedure returns
            // zero rows, the next call queries again. Two threads checking at once can both load
            // and add duplicate entries.
            if (pConfiguracionSistema.Where(c => c.EmpresaID == appSession.EmpresaID).Count() == 0)
            {
                PeldeZa.ENTConfiguracionSistema lConfCte;
                var lCSCarga = new List<PeldeZa.ENTGetConfiguracionSistema_Result>();
                using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    lCSCarga = cn.Query<PeldeZa.ENTGetConfiguracionSistema_Result>("spGetConfiguracionSistema", new { pEmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
                }
                foreach (var lConfigSist in lCSCarga)
                {
                    lConfCte = new PeldeZa.ENTConfiguracionSistema();

                    lConfCte.Codigo = lConfigSist.Codigo;
                    lConfCte.Valor = lConfigSist.Valor;
                    lConfCte.Descripcion = lConfigSist.Descripcion;
                    lConfCte.TipoControl = lConfigSist.TipoControl;
                    lConfCte.Visualizado = lConfigSist.Visualizado;
                    lConfCte.ValorPredeterminado = lConfigSist.ValorPredeterminado;
                    lConfCte.IdentificadorTG = lConfigSist.IdentificadorTG;
                    // Each cached entry is tagged with the session's company code rather than a
                    // value from the result row; the check above depends on this tag to find it
                    // again.
                    lConfCte.EmpresaID = appSession.EmpresaID;
                    lConfCte.GrupoID = lConfigSist.GrupoID;
                    pConfiguracionSistema.Add(lConfCte);
                }
            }
            return pConfiguracionSistema;
        }

    }
}
