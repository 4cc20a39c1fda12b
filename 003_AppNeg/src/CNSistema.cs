/*
 * Serves the company's system settings as text properties and gathers small services the business
 * layer calls with the same session: the server's date and date order, photo addresses, the PC
 * registration file, the entry log, permission checks and the admission lists from the generic
 * table. Each query made directly here opens its own connection from the session's EmpresaID and
 * disposes it before returning. Each setting property asks CNLogin for the settings on every read,
 * so reading several settings means several loads. The session comes in through the constructor
 * and can be replaced through appSession.
 */
using PeldeZa;
using AppNeg;
using AppNeg.Sunat;
using Mapster;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AppNeg
{
    public class CNSistema
    {
        /// <summary>
        /// Backing field of appSession. Every query here reads EmpresaID from it at call time, so
        /// replacing the session switches the company of later calls.
        /// </summary>
        private AppSession _appSession;
        private CNFunciones _cnFunciones;

        /// <summary>
        /// Name of the PC's registration file, kept in the program's folder; its last line holds the
        /// company ID.
        /// </summary>
        public const string ArchivoRegistroPC = "RegistroPC.txt";
        
        public CNSistema(AppSession sessionApp)
        {
            appSession = sessionApp;
            _cnFunciones = new CNFunciones(sessionApp);
        }
      
        public AppSession appSession { get => _appSession; set => _appSession = value; }

        #region Configuracion del sistema
        /// <summary>
        /// Valor of the system setting whose Codigo is the property's name without its "cg" prefix,
        /// for the session's company, as CNLogin loads them; empty when there is no such setting.
        /// </summary>
        private string mlValorConfiguracion([CallerMemberName] string _Nombre = null)
        {
            // CallerMemberName gives the calling property's name, and a leading "cg" is cut. For
            // example cgAprobado looks up the code Aprobado, and cgSunatRUC and SunatRUC both look
            // up SunatRUC, so the two read the same setting.
            string lCodigo = _Nombre.StartsWith("cg") ? _Nombre.Substring(2) : _Nombre;
            // A new CNLogin is built on each call and asked for the settings again.
            var lCMLogin = new CNLogin(appSession);
            // Keeps only the session company's rows, skips rows with no Codigo and trims the
            // stored code before comparing, so a code saved as "Aprobado " still matches. The
            // comparison is case-sensitive, and if a code repeats, the first row wins.
            var lConfig = lCMLogin.mpCargarParametrosDeSistema().Where(c => c.EmpresaID == appSession.EmpresaID && c.Codigo != null && c.Codigo.Trim() == lCodigo).FirstOrDefault();
            // A missing setting gives an empty string, never null. A found row's Valor is returned
            // as stored.
            return lConfig == null ? string.Empty : lConfig.Valor;
        }

        /// <summary>
        /// Each property below is read-only and computed on every access. Its value stays text and
        /// is not converted here, even for numbers, flags or percentages.
        /// </summary>
        public string cgAlumnoPuedeEsperarReunion => mlValorConfiguracion();
        public string cgAlumnoPuedeSubirFoto => mlValorConfiguracion();
        public string cgAprobado => mlValorConfiguracion();
        public string cgBloqueaIngresoNotas => mlValorConfiguracion();
        public string cgBloquearConDpi => mlValorConfiguracion();
        public string cgCantVacunasCovidRequerida => mlValorConfiguracion();
        public string cgCantidadUnidadesXDefecto => mlValorConfiguracion();
        public string cgCentroPoblado => mlValorConfiguracion();
        public string cgCheckTimer => mlValorConfiguracion();
        public string cgCiudadActual => mlValorConfiguracion();
        public string cgCodigoEntregasXRendir => mlValorConfiguracion();
        public string cgCodigoLetraAsistenciaWeb => mlValorConfiguracion();
        public string cgCodigoModular => mlValorConfiguracion();
        public string cgCodigoRegularizacionEntregasXRendir => mlValorConfiguracion();
        public string cgCodigoTasaMora => mlValorConfiguracion();
        public string cgColaboradorPuedeSubirFoto => mlValorConfiguracion();
        public string cgCompetencias => mlValorConfiguracion();
        public string cgConsultaNotasAntiguas => mlValorConfiguracion();
        public string cgControlaMaximaNotaSubsanacion => mlValorConfiguracion();
        public string cgDREGRE => mlValorConfiguracion();
        public string cgDesaprobadaMensaje => mlValorConfiguracion();
        public string cgDesaprobado => mlValorConfiguracion();
        public string cgDireccionInstitucion => mlValorConfiguracion();
        public string cgDocentePuedeEditarTema => mlValorConfiguracion();
        public string cgEFSRT => mlValorConfiguracion();
        public string cgESFAprobadaMensaje => mlValorConfiguracion();
        public string cgEmailCorreo => mlValorConfiguracion();
        public string cgEmailPassword => mlValorConfiguracion();
        public string cgEmailPuerto => mlValorConfiguracion();
        public string cgEmailSMTP => mlValorConfiguracion();
        public string cgEmiteSonidoBienvenida => mlValorConfiguracion();
        public string cgFechaAutorizacionDREA => mlValorConfiguracion();
        public string cgFechaRevalidacionDREA => mlValorConfiguracion();
        public string cgFilial => mlValorConfiguracion();
        public string cgGeneraCodAlumno => mlValorConfiguracion();
        public string cgIndicadorEnIngresoNotas => mlValorConfiguracion();
        public string cgInstitucionMinisterial => mlValorConfiguracion();
        public string cgLocal => mlValorConfiguracion();
        public string cgManejaCajas => mlValorConfiguracion();
        public string cgMarcacionXHuella => mlValorConfiguracion();
        public string cgMaximaNotaSubsanacion => mlValorConfiguracion();
        public string cgMinutosAntesDeHoraSesion => mlValorConfiguracion();
        public string cgMostrarTecladoTimer => mlValorConfiguracion();
        public string cgMuestraGrupo => mlValorConfiguracion();
        public string cgNivelFormativo => mlValorConfiguracion();
        public string cgNombreDirectorInstitucion => mlValorConfiguracion();
        public string cgNombreInstitucion => mlValorConfiguracion();
        public string cgNombreInstitucionAbreviado => mlValorConfiguracion();
        public string cgNombreInstitucionCorto => mlValorConfiguracion();
        public string cgNombreUnidad => mlValorConfiguracion();
        public string cgNotaAprobatoriaMinima => mlValorConfiguracion();
        public string cgNumeroResolucionDREA => mlValorConfiguracion();
        public string cgNumeroRevalidacionDREA => mlValorConfiguracion();
        public string cgPedirIngresoEnMatricula => mlValorConfiguracion();
        public string cgPermiteMarcarDemoTallerEnPedido => mlValorConfiguracion();
        public string cgPideGrupoSolo1erSem => mlValorConfiguracion();
        public string cgPorcentajeIGV => mlValorConfiguracion();
        public string cgPorcentajeInasistencias => mlValorConfiguracion();
        public string cgProcesaAlumnosRepitentes => mlValorConfiguracion();
        public string cgQuitaAccesosAlumnoXDeuda => mlValorConfiguracion();
        public string cgRedondeoNotaFinal => mlValorConfiguracion();
        public string cgRedondeoNotaRecuperacion => mlValorConfiguracion();
        public string cgRedondeoPromedio => mlValorConfiguracion();
        public string cgRedondeoUnidades => mlValorConfiguracion();
        public string cgRetirado => mlValorConfiguracion();
        public string cgRetiroDeMateriaMensaje => mlValorConfiguracion();
        public string cgSIAPPFotoNoFoto => mlValorConfiguracion();
        public string cgSIAPPFotosPersonas => mlValorConfiguracion();
        public string cgSedePrincipal => mlValorConfiguracion();
        public string cgSinDerecho => mlValorConfiguracion();
        public string cgSunatDepartamentoBSE => mlValorConfiguracion();
        public string cgSunatDistritoBSE => mlValorConfiguracion();
        public string cgSunatFacturacionElectronica => mlValorConfiguracion();
        public string cgSunatProvinciaBSE => mlValorConfiguracion();
        public string cgSunatRUC => mlValorConfiguracion();
        public string cgSunatServicioProduccion => mlValorConfiguracion();
        public string cgSunatServicioPrueba => mlValorConfiguracion();
        public string cgSunatTipoProceso => mlValorConfiguracion();
        public string cgTipoGestion => mlValorConfiguracion();
        public string cgTipoMotorBD => mlValorConfiguracion();
        public string cgTrabajarConAgendas => mlValorConfiguracion();
        public string cgURLReunionBoton => mlValorConfiguracion();
        public string cgUbigeoDepartamentoInstitucion => mlValorConfiguracion();
        public string cgUbigeoDistritoInstitucion => mlValorConfiguracion();
        public string cgUbigeoProvinciaInstitucion => mlValorConfiguracion();
        public string cgUrlAPIEnvioDocumentosSunat => mlValorConfiguracion();
        public string cgUrlLogoEmpresa => mlValorConfiguracion();
        public string cgVIRAccedeAGrabacion => mlValorConfiguracion();
        public string cgVIRCreaLecciones => mlValorConfiguracion();
        public string cgVIRCreaNota => mlValorConfiguracion();
        public string cgVIRCreaQuiz => mlValorConfiguracion();
        public string cgVIRCreaTareas => mlValorConfiguracion();
        public string cgVIRCreaVideoConferencia => mlValorConfiguracion();
        public string cgVIRGrabacionEnCursos => mlValorConfiguracion();
        public string cgValidaSemestresEnPeriodo => mlValorConfiguracion();
        public string cgVerificaDeudasAlumno => mlValorConfiguracion();
        public string cgVerificaDocumentosAlumno => mlValorConfiguracion();
        public string cgVerificaVacunaCovid => mlValorConfiguracion();
        public string cgVerificarDuplicidadNroDocRef => mlValorConfiguracion();
        public string cgVerificarTerminoFechaUnidad => mlValorConfiguracion();

        //Datos del emisor electronico
        public string SunatRUC => mlValorConfiguracion();
        /// <summary>
        /// These properties have no "cg" prefix, so their own names are the codes looked up. For
        /// example, SunatNombreComercial looks up the code SunatNombreComercial.
        /// </summary>
        public string SunatNombreComercial => mlValorConfiguracion();
        public string SunatRazonSocial => mlValorConfiguracion();
        public string SunatUbigeo => mlValorConfiguracion();
        public string SunatDireccionEmpresa => mlValorConfiguracion();
        public string SunatDepartamento => mlValorConfiguracion();
        public string SunatProvincia => mlValorConfiguracion();
        public string SunatDistrito => mlValorConfiguracion();
        public string SunatSolUsuario => mlValorConfiguracion();
        public string SunatSolPassword => mlValorConfiguracion();
        public string SunatSolPasswordCertDig => mlValorConfiguracion();
        #endregion

        /// <summary>
        /// Date and time of the database server.
        /// </summary>
        public DateTime mpObtenerFechaServer()
        {
            // SingleOrDefault gives DateTime.MinValue when the procedure returns no row, and
            // throws when it returns more than one.
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return cn.Query<DateTime>("spFechaHoraServidor", null, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
        }

        /// <summary>
        /// Photo address of the person with that document number; null when the photo folder is
        /// not set.
        /// </summary>
        public string mpObtenerFotoPersonaUrl(string _NroDocumento)
        {
            // Goes through the setting property, so the settings are loaded again. The folder text
            // is used as a bare prefix and must end with its own separator.
            string lRutaFotos = cgSIAPPFotosPersonas;
            if (string.IsNullOrEmpty(lRutaFotos))
            {
                // An unset folder gives null rather than an address, so callers must handle null.
                return null;
            }
            // Plain concatenation: a folder of "fotos/" and a document "123" give "fotos/123.jpg".
            // A null document number counts as empty and leaves "fotos/.jpg".
            return lRutaFotos + _NroDocumento + ".jpg";
        }

        /// <summary>
        /// Photo address of a student, by AlumnoID; the no-photo picture when FotoSN is off.
        /// </summary>
        public string mlObtenerFotoPersonaSingle(PersonaAux _Persona)
        {
            // With FotoSN off, no query runs and the no-photo setting is returned, which is an
            // empty string when it is not configured.
            if (!_Persona.FotoSN)
            {
                return cgSIAPPFotoNoFoto;
            }
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // PersonaID goes in as alumnoID, with personalID 0 and no document number. More
                // than one returned row makes SingleOrDefault throw.
                var lBD = cn.Query<ENTGetAlumnosPorID_Result>("spGetDatosUsuario", new { alumnoID = _Persona.PersonaID, personalID = 0, nroDoc = string.Empty, empresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                if (lBD == null)
                {
                    // No row for that id falls back to the no-photo picture, not to null.
                    return cgSIAPPFotoNoFoto;
                }
                // Unlike mpObtenerFotoPersonaUrl, this step does not test the folder setting, so
                // an empty folder gives just the document number plus ".jpg".
                return cgSIAPPFotosPersonas + lBD.NroDocumento + ".jpg";
            }
        }

        /// <summary>
        /// Opens the PC's registration file in _Carpeta, creating it empty when it is missing, and
        /// returns its last line (the company ID), or an empty string when there is none.
        /// </summary>
        public string mpVerificaRegistroPC(string _Carpeta)
        {
            // Plain concatenation: _Carpeta must end with a path separator, or the file name is
            // joined to the folder's name.
            string lArchivo = _Carpeta + ArchivoRegistroPC;
            if (!File.Exists(lArchivo))
            {
                // File.Create returns an open stream. Closing it at once releases the file so the
                // reader below can open it.
                File.Create(lArchivo).Close();
            }
            string lLinea = string.Empty;
            using (StreamReader lLector = new StreamReader(lArchivo))
            {
                // Reads every line and keeps only the last. An empty file leaves the empty string,
                // and a blank last line is returned as an empty string.
                while (lLector.Peek() > -1)
                {
                    lLinea = lLector.ReadLine();
                }
            }
            return lLinea;
        }

        /// <summary>
        /// Server's date order (dmy, mdy, ymd ...) for the current connection.
        /// </summary>
        public string mlObtenerFormatoFechaServidor()
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // @@SPID is this connection's own session. Each call opens a fresh connection, so
                // the answer is the date order a new session gets by default.
                return cn.Query<string>("SELECT date_format FROM sys.dm_exec_sessions WHERE session_id = @@SPID").SingleOrDefault();
            }
        }

        /// <summary>
        /// The date written in the server's date order, so the server reads it right.
        /// </summary>
        public string mlObtenerFormatoFechaServidor(DateTime _Fecha, string _FormatoServidor)
        {
            // For day 5 of month 3, "dmy" writes 05/03/ and then the year, and "mdy" writes 03/05/
            // and then the year. The "/" in these patterns is the current culture's date
            // separator. Any other or null order falls to yyyyMMdd, which SQL Server reads the
            // same under every date order.
            switch (_FormatoServidor)
            {
                case "dmy": return _Fecha.ToString("dd/MM/yyyy");
                case "mdy": return _Fecha.ToString("MM/dd/yyyy");
                case "ymd": return _Fecha.ToString("yyyy/MM/dd");
                case "ydm": return _Fecha.ToString("yyyy/dd/MM");
                case "myd": return _Fecha.ToString("MM/yyyy/dd");
                case "dym": return _Fecha.ToString("dd/yyyy/MM");
                default: return _Fecha.ToString("yyyyMMdd");
            }
        }

        /// <summary>
        /// Records the user's entry into an application.
        /// </summary>
        public void mpGrabarLogIngreso(ENTLogIngreso _LogIngreso, CNEnumeraciones.enAplicacion _Aplicacion)
        {
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Convert.ToInt32 needs UsuarioID to hold a whole number. The application goes as
                // the text of its enum number, for example value 2 as "2". Branch and company are
                // taken from the session.
                cn.Execute("uspLogIngresoInsert", new { UsuarioID = Convert.ToInt32(_LogIngreso.UsuarioID), AplicacionID = ((int)_Aplicacion).ToString(), ProcesoID = _LogIngreso.ProcesoID, TerminalID = _LogIngreso.TerminalID, VersionAplicacion = _LogIngreso.VersionAplicacion, SucursalID = appSession.SucursalID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Whether the staff member is staff with no courses of his own to teach.
        /// </summary>
        public bool mpObtenerLetraSiPersonaEsColaboradorNoDocente(int _PersonalID)
        {
            // The negation of the teacher check, so a staff member with no study plan counts as
            // non-teaching. The plans are loaded again for this.
            return !mpObtenerLetraSiPersonaEsDocente(_PersonalID);
        }

        /// <summary>
        /// Whether the staff member teaches courses of a study plan.
        /// </summary>
        public bool mpObtenerLetraSiPersonaEsDocente(int _PersonalID)
        {
            var lCMPlanEstudios = new CNPlanEstudios(appSession);
            // Loads every plan of the staff member only to count them; a single plan is enough to
            // return true.
            return lCMPlanEstudios.mpObtenerPlanesSegunDocente(_PersonalID).Count > 0;
        }

        /// <summary>
        /// Whether the session's user may do _Modo in _Proceso; the refusal goes to ErrorMsg.
        /// </summary>
        public bool mpVerificarPermiso(CNEnumeraciones.enProcesos _Proceso, CNEnumeraciones.enModoEdicion _Modo)
        {
            List<ENTGetPermisosPorRolPersona_Result> lPermisos;
            using (IDbConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Asks for the permissions of the session's user, with RolID 0 and UsuarioID as
                // PersonalID. Only the rows of the requested process are kept, and that filter
                // runs in memory after the whole list is read.
                lPermisos = cn.Query<ENTGetPermisosPorRolPersona_Result>("uspGetPermisosPorRolPersona", new { RolID = 0, PersonalID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).Where(p => p.ProcesoID == (int)_Proceso).ToList();
            }
            bool lPermitido;
            // Each edit mode maps to one flag, and any other mode checks Consulta. Permission
            // holds if any kept row has the flag, and no rows at all means refusal.
            switch (_Modo)
            {
                case CNEnumeraciones.enModoEdicion.enAgregacion: lPermitido = lPermisos.Any(p => p.Alta); break;
                case CNEnumeraciones.enModoEdicion.enModificacion: lPermitido = lPermisos.Any(p => p.Modificacion); break;
                case CNEnumeraciones.enModoEdicion.enEliminacion: lPermitido = lPermisos.Any(p => p.Baja); break;
                default: lPermitido = lPermisos.Any(p => p.Consulta); break;
            }
            if (!lPermitido)
            {
                // The refusal is added to the session's message list instead of being thrown, so
                // the caller must read the return value or ErrorMsg.
                appSession.ErrorMsg.Add("El usuario no tiene permiso para realizar esta operación.");
            }
            return lPermitido;
        }

        /// <summary>
        /// mpVerificarPermiso, telling the refusal in a message box.
        /// </summary>
        public bool mpVerificarPermisoMsgBox(CNEnumeraciones.enProcesos _Proceso, CNEnumeraciones.enModoEdicion _Modo)
        {
            // On refusal, the message stays in ErrorMsg from mpVerificarPermiso and is also shown
            // in a box.
            if (!mpVerificarPermiso(_Proceso, _Modo))
            {
                MessageBox.Show("El usuario no tiene permiso para realizar esta operación.", "IMPORTANTE...!!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The texts behind these ids are not part of this source: nothing here decodes them, and
        /// asking for one fails plainly.
        /// </summary>
        public string obtenerMensajeError(int _MensajeID)
        {
            throw new NotSupportedException("Hidden text " + _MensajeID + " is not held in this source.");
        }

        /// <summary>
        /// A new random password.
        /// </summary>
        public string mpGenerarPassword()
        {
            return new CNAlumno(appSession).mpGenerarPassword(string.Empty, string.Empty);
        }

        #region Listas de tabla generica
        private List<ENTTablaGenerica> mlCargarTablaGenerica(string _Identificador)
        {
            var lCMTablaGenerica = new CNTablaGenerica(appSession);
            // Drops title rows and the "00" row that stands for all, then sorts by Orden. The
            // lists below convert CampoID to numbers, so every remaining code must be numeric.
            return lCMTablaGenerica.mpDevolverDescripcionValorTGBD(_Identificador).Where(t => !t.CampoTitulo && t.CampoID != CNTablaGenericaAdmision.HITablaCampoID.IDAll).OrderBy(t => t.Orden).ToList();
        }

        public List<ENTTipoModalidadAdmision> mpCargarModalidadAdmision()
        {
            // Convert.ToByte throws on a code that is not a number or is above 255. For example
            // "03" gives 3.
            return mlCargarTablaGenerica(CNTablaGenericaAdmision.HITablaIdentificador.ModalidadAdmisionPostulante).Select(t => new ENTTipoModalidadAdmision { TipoModalidadID = Convert.ToByte(t.CampoID), DescriTipoModalidad = t.Descripcion }).ToList();
        }

        public List<ENTTipoModalidadAdmisionExoneracion> mpCargarModalidadAdmisionExoneracion()
        {
            // Valor must also hold a number from 0 to 255: it becomes the admission modality tied
            // to the exemption.
            return mlCargarTablaGenerica(CNTablaGenericaAdmision.HITablaIdentificador.ModalidadAdmisionExoneracionPostulante).Select(t => new ENTTipoModalidadAdmisionExoneracion { TipoModalidadExoneracionID = Convert.ToByte(t.CampoID), TipoModalidadAdmisionID = Convert.ToByte(t.Valor), DescriTipoModalidadExoneracion = t.Descripcion }).ToList();
        }

        public List<Idioma> mpCargarLenguaMaterna()
        {
            // Language codes become short, so values up to 32767 fit.
            return mlCargarTablaGenerica(CNTablaGenericaAdmision.HITablaIdentificador.IdiomasMaternoPostulante).Select(t => new Idioma { IdiomaID = Convert.ToInt16(t.CampoID), NombreIdioma = t.Descripcion }).ToList();
        }

        public List<ENTMedioComunicacion> mpCargarMediosComunicacion()
        {
            // Media codes become short as well, so a code above 32767 throws.
            return mlCargarTablaGenerica(CNTablaGenericaAdmision.HITablaIdentificador.MedioComunicacionPostulante).Select(t => new ENTMedioComunicacion { MedioComunicacionID = Convert.ToInt16(t.CampoID), DescriMedioComunicacion = t.Descripcion }).ToList();
        }

        public List<ENTMetodoPago> mpCargarMetodosPagoWeb()
        {
            // Payment-method codes become bytes, so they must be from 0 to 255.
            return mlCargarTablaGenerica(CNTablaGenericaAdmision.HITablaIdentificador.MetodoPagoWeb).Select(t => new ENTMetodoPago { MetodoPagoID = Convert.ToByte(t.CampoID), NombreMetodoPago = t.Descripcion }).ToList();
        }
        #endregion
    }
}
