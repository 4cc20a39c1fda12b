/*
 * Reads and writes staff (Personal) records in a per-company SQL Server database. Each method
 * opens its own connection from CNConexiones.mpConnetionDinamycDap using the session's EmpresaID,
 * runs a stored procedure or SQL text through Dapper, and maps the rows into entity objects. Most
 * update and delete methods catch exceptions, record the message in appSession.ErrorMsg and return
 * false, while most reads let exceptions propagate. A teacher's curriculum rows come from
 * mpObtenerProgramacionCurricularDocente and are narrowed in memory by the carrera, semestre,
 * materia, turno and sección helpers, each of which builds a DataTable of distinct choices.
 * mpGrabarPersonal writes only after mlValidarDatos passes.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Mapster;

namespace AppNeg
{
    /// <summary>
    /// One instance serves one AppSession. Its EmpresaID picks the connection string and is also
    /// sent to most procedures, and ErrorMsg is where failures and validation messages are
    /// collected.
    /// </summary>
    public class CNPersonal
    {
        /// <summary>
        /// Static, so one value is shared by every instance and session in the process, not kept
        /// per user.
        /// </summary>
        public static short gPeriodo;
        public static short gDocente;
        /// <summary>
        /// Static list shared process-wide; it starts empty and nothing in this class writes it.
        /// </summary>
        public static List<ENTGetProgramacionCurricularDocente_Result> gCarrerasMateriasDocente = new List<ENTGetProgramacionCurricularDocente_Result>();
        /// <summary>
        /// Static cache replaced by each call to mpObtenerPersonalAll; it holds the same list
        /// object that call returned, so changes made by the caller show here too.
        /// </summary>
        public static List<ENTGetPersonalAll_Result> gPersonalAll = new List<ENTGetPersonalAll_Result>();

        AppSession _appSession;
        /// <summary>
        /// The session must be non-null with a valid EmpresaID, since every database method reads
        /// it.
        /// </summary>
        public CNPersonal(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// With no explicit values, Administrativo is 0 and Docente is 1.
        /// </summary>
        public enum enTipoPersonal
        {
            Administrativo, Docente
        }

        /// <summary>
        /// Loads every staff row for the session's company, fills ColorPersonaARGB from each row's
        /// hex color and stores the list in the static gPersonalAll before returning it.
        /// </summary>
        public List<ENTGetPersonalAll_Result> mpObtenerPersonalAll()
        {
            List<ENTGetPersonalAll_Result> datos = new List<ENTGetPersonalAll_Result>();

            using (IDbConnection conexioDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // FlagEstado is sent as 0 on every call, and the rows are used as returned with no
                // active filter applied in memory.
                var param = new { FlagEstado = 0, EmpresaID = appSession.EmpresaID };
                datos = conexioDapper.Query<ENTGetPersonalAll_Result>("EXEC GetPersonalAll @FlagEstado, @EmpresaID", param, commandType: CommandType.Text).ToList();
            }

            foreach (ENTGetPersonalAll_Result item in datos)
            {
                // Convert.ToString turns a null ColorPersona into an empty string, so the
                // converter gets an empty string rather than null.
                item.ColorPersonaARGB = CNFunciones.ConvertirDeHexaARGB(Convert.ToString(item.ColorPersona));
            }
            // Assigned after the conversion loop, so readers of gPersonalAll always see the ARGB
            // values already filled.
            gPersonalAll = datos;

            return datos;
        }

        /// <summary>
        /// Builds the job-title (Cargo) list from the generic lookup table: CampoID becomes CargoID
        /// and Descripcion becomes NombreCargo, and the result is sorted alphabetically by name.
        /// </summary>
        public List<ENTCargo> mpObtenerCargos()
        {
            List<ENTCargo> datos = new List<ENTCargo>();
            CNTablaGenerica unaTablaGenerica = new CNTablaGenerica(appSession);
            // The lookup key is the enum member's hash code turned into a string, which for an
            // int-backed enum is its numeric value.
            foreach (ENTTablaGenerica item in unaTablaGenerica.mpDevolverDescripcionValorTGBD(CNEnumeraciones.enTablaGenerica.Cargo.GetHashCode().ToString()))
            {
                ENTCargo unCargo = new ENTCargo();
                unCargo.CargoID = item.CampoID;
                unCargo.NombreCargo = item.Descripcion;
                datos.Add(unCargo);
            }
            datos = datos.OrderBy(p => p.NombreCargo).ToList();

            return datos;
        }

        /// <summary>
        /// Same pattern as mpObtenerCargos, using the Areas entry of the generic table. CampoID
        /// maps to AreaID, Descripcion to NombreArea, and the list is sorted by name.
        /// </summary>
        public List<ENTArea> mpObtenerAreas()
        {
            List<ENTArea> _Datos = new List<ENTArea>();
            CNTablaGenerica unaTablaGenerica = new CNTablaGenerica(appSession);
            foreach (ENTTablaGenerica item in unaTablaGenerica.mpDevolverDescripcionValorTGBD(CNEnumeraciones.enTablaGenerica.Areas.GetHashCode().ToString()))
            {
                ENTArea unArea = new ENTArea();
                unArea.AreaID = item.CampoID;
                unArea.NombreArea = item.Descripcion;
                _Datos.Add(unArea);
            }
            _Datos = _Datos.OrderBy(p => p.NombreArea).ToList();

            return _Datos;
        }

        /// <summary>
        /// The id list goes to the procedure as one string with no parsing here, so its format is
        /// whatever GetPersonasXIDMultiple expects.
        /// </summary>
        public List<ENTGetPersonasXIDMultiple_Result> mpObtenerPersonasXIDMultiple(string listaPersonasID)
        {
            using (IDbConnection conexioDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { EmpresaID = appSession.EmpresaID, ListaPersonasID = listaPersonasID };
                return conexioDapper.Query<ENTGetPersonasXIDMultiple_Result>("EXEC GetPersonasXIDMultiple @ListaPersonasID, @EmpresaID", param, commandType: CommandType.Text).ToList();
            }
        }

        /// <summary>
        /// Searches staff by a free-text criterion and copies each result into an ENTPersonal. It
        /// adds a trimmed full name and a photo URL built from the document number.
        /// </summary>
        public List<ENTPersonal> mpObtenerPersonalXCriterio(string criterioGeneral)
        {
            // Created only to read the photo base path cgSIAPPFotosPersonas for each row.
            CNSistema unCNSistema = new CNSistema(appSession);

            List<ENTPersonal> _Datos = new List<ENTPersonal>();
            using (IDbConnection conexioDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { CriterioGeneral = criterioGeneral, EmpresaID = appSession.EmpresaID };
                foreach (ENTGetPersonalXCriterio_Result item in conexioDapper.Query<ENTGetPersonalXCriterio_Result>("EXEC GetPersonalXCriterio @CriterioGeneral, @EmpresaID", param, commandType: CommandType.Text).ToList())
                {
                    ENTPersonal _Personal = new ENTPersonal();
                    _Personal.PersonalID = item.PersonalID;
                    _Personal.UsuarioID = item.UsuarioID;
                    _Personal.ApellidoPaterno = item.ApellidoPaterno;
                    _Personal.ApellidoMaterno = item.ApellidoMaterno;
                    _Personal.NombresPersonal = item.NombresPersonal;
                    // Full name is paternal surname, maternal surname, then given names, each
                    // trimmed and joined by single spaces. All three must be non-null or Trim
                    // throws and the whole search fails.
                    _Personal.NombresCompletosPersonal = item.ApellidoPaterno.Trim() + " " + item.ApellidoMaterno.Trim() + " " + item.NombresPersonal.Trim();
                    _Personal.Direccion = item.Direccion;
                    _Personal.ReferenciaDireccion = item.ReferenciaDireccion;
                    _Personal.TipoDocumentoID = item.TipoDocumentoID;
                    _Personal.NroDocumento = item.NroDocumento;
                    _Personal.FechaNacimiento = item.FechaNacimiento;
                    _Personal.TelefonoFijo = item.TelefonoFijo;
                    _Personal.TelefonoMovil = item.TelefonoMovil;
                    _Personal.Sexo = item.Sexo;
                    _Personal.Email = item.Email;
                    // These Convert calls narrow the source values to the entity's types. A boxed
                    // null becomes 0 or false, and a value out of range for short or byte throws
                    // OverflowException.
                    _Personal.ProfesionID = Convert.ToInt16(item.ProfesionID);
                    _Personal.UltimoTitulo = item.UltimoTitulo;
                    _Personal.AniosExperiencia = Convert.ToByte(item.AniosExperiencia);
                    _Personal.FechaEntrada = item.FechaEntrada;
                    _Personal.CuentaID = item.CuentaID;
                    _Personal.EstadoID = item.EstadoID;
                    _Personal.IdAnterior = Convert.ToInt32(item.IdAnterior);
                    _Personal.EstadoCivil = item.EstadoCivil;
                    _Personal.FechaSalida = item.FechaSalida;
                    _Personal.AreaID = Convert.ToInt16(item.AreaID);
                    _Personal.ExcluirCotejoConAgenda = Convert.ToBoolean(item.ExcluirCotejoConAgenda);
                    _Personal.Color = item.Color;
                    // Example: a base path ending in "/" and document "123" give ".../123.jpg". A
                    // null NroDocumento leaves just the base path plus ".jpg".
                    _Personal.FotoPersonaUrl = unCNSistema.cgSIAPPFotosPersonas + item.NroDocumento + ".jpg";
                    _Personal.SucursalID = Convert.ToInt16(item.SucursalID);
                    _Personal.EmpresaID = item.EmpresaID;
                    _Datos.Add(_Personal);
                }
            }

            return _Datos;
        }

        /// <summary>
        /// Updates one staff member's color by PersonalID with a direct UPDATE. It returns true
        /// even if no row matched.
        /// </summary>
        public bool mpActualizarColorPersona(int personaID, string colorPersona)
        {
            try
            {
                using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { Color = colorPersona, PersonaID = personaID };
                    conex.Execute("UPDATE Personal SET Color = @Color WHERE PersonalID = @PersonaID", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Prefers the inner exception's message, which for wrapped database errors is
                // usually the specific one. ErrorMsg is not cleared first, so earlier messages
                // stay in front of this one.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears ErrorMsg, then runs the photo-status procedure on both Personal and
        /// PersonalPostulante for the same document number.
        /// </summary>
        public bool mlActualizarEstadoFoto(string nroDocumento)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                using (IDbConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { NroDocumento = nroDocumento };
                    conex.Execute("EXEC Personal_UpdateEstadoFoto @NroDocumento", param);
                    // Runs after the Personal update on the same connection. If it throws, the
                    // first update has already been applied and the method still returns false.
                    conex.Execute("EXEC PersonalPostulante_UpdateEstadoFoto @NroDocumento", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                string msjError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msjError);
                return false;
            }
        }

        /// <summary>
        /// Stores the CV URL for the document number in both Personal and PersonalPostulante, in
        /// that order. As with the photo update, a failure in the second call leaves the first one
        /// applied.
        /// </summary>
        public bool mlActualizarUrlCV(string nroDocumento, string url)
        {
            appSession.ErrorMsg.Clear();
            try
            {
                object varUrl = string.IsNullOrWhiteSpace(url) ? null : url.Trim();
                using (IDbConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { NroDocumento = nroDocumento, CurriculumVitae = varUrl };
                    conex.Execute("EXEC Personal_UpdateUrlCV @NroDocumento, @CurriculumVitae", param);
                    conex.Execute("EXEC PersonalPostulante_UpdateUrlCV @NroDocumento, @CurriculumVitae", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                string msjError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msjError);
                return false;
            }
        }

        /// <summary>
        /// Looks the CV URL up in Personal first and falls back to PersonalPostulante only when the
        /// first result is null or blank. The found URL is returned trimmed.
        /// </summary>
        public string ObtenerUrlCurriculumVitae(string nroDocumento)
        {
            appSession.ErrorMsg.Clear();

            try
            {
                using (IDbConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { NroDocumento = nroDocumento };

                    // QueryFirstOrDefault gives null when the procedure returns no row, and that
                    // null then triggers the postulante lookup.
                    string url = conex.QueryFirstOrDefault<string>("EXEC Personal_ObtenerUrlCV @NroDocumento", param);
                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        return url.Trim();
                    }
                    string urlPsotulante = conex.QueryFirstOrDefault<string>("EXEC PersonalPostulante_ObtenerUrlCV @NroDocumento", param);
                    if (!string.IsNullOrWhiteSpace(urlPsotulante))
                    {
                        return urlPsotulante.Trim();
                    }
                    else
                    {
                        // Neither table had a usable URL. This empty result looks the same as the
                        // error path below, so callers must check ErrorMsg to tell the two apart.
                        return string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                string msjError = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(msjError);
                return string.Empty;
            }
        }

        /// <summary>
        /// Pure in-memory filter with no database access. The input must be non-null.
        /// </summary>
        public List<ENTGetPersonalAll_Result> mpObtenerPersonalAdministrativo(List<ENTGetPersonalAll_Result> _PersonalAll)
        {
            // Keeps rows flagged EsAdministrativo, then keeps the first row per PersonalID in list
            // order and sorts by paternal surname. Example: two rows for PersonalID 7 from
            // different branches become one.
            List<ENTGetPersonalAll_Result> _PersonalAdministrativo = _PersonalAll.Where(p => p.EsAdministrativo).ToList().GroupBy(p => p.PersonalID).Select(g => g.First()).OrderBy(p => p.ApellidoPaterno).ToList();
            return _PersonalAdministrativo;
        }

        /// <summary>
        /// Returns active staff with one row per person, sorted by full name, holding only the
        /// subset of fields copied below.
        /// </summary>
        public List<ENTGetPersonalAll_Result> mpObtenerPersonalAllActivos()
        {
            List<ENTGetPersonalAll_Result> _PersonalAll = new List<ENTGetPersonalAll_Result>();

            using (IDbConnection conexioDapper = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { FlagEstado = 0, EmpresaID = appSession.EmpresaID };
                // The procedure is called by its name with the parameters. Only the listed fields
                // are copied, so other properties come back at their defaults. Active rows are
                // kept by filtering FlagEstado in memory after the query.
                _PersonalAll = conexioDapper.Query<ENTGetPersonalAll_Result>("GetPersonalAll", param, commandType: CommandType.StoredProcedure)
                                                .Select(item => new ENTGetPersonalAll_Result { PersonalID = item.PersonalID, UsuarioID = item.UsuarioID, ApellidoPaterno = item.ApellidoPaterno, ApellidoMaterno = item.ApellidoMaterno, NombresPersonal = item.NombresPersonal, NombresCompletosPersonal = item.NombresCompletosPersonal, Especialidad = item.Especialidad, Sexo = item.Sexo, Direccion = item.Direccion, FechaNacimiento = item.FechaNacimiento, FlagEstado = item.FlagEstado, NroDocumento = item.NroDocumento, TelefonoMovil = item.TelefonoMovil, NombreProfesion = item.NombreProfesion, AniosExperiencia = item.AniosExperiencia, FechaEntrada = item.FechaEntrada, FechaSalida = item.FechaSalida })
                                                .Where(p => p.FlagEstado == true).ToList();
            }

            // Removes duplicate PersonalIDs (the first row wins), then sorts by the
            // NombresCompletosPersonal value the procedure supplied.
            return _PersonalAll.GroupBy(p => p.PersonalID).Select(g => g.First()).OrderBy(p => p.NombresCompletosPersonal).ToList();
        }

        /// <summary>
        /// Updates the contact data a person can edit. Addresses are upper-cased and the email
        /// lower-cased before saving.
        /// </summary>
        public bool mpActualizarDatosWebPersona(string tipoPersonaID, ENTPersonaGeneral datosPersona)
        {
            try
            {
                using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Direccion, ReferenciaDireccion and Email must be non-null. A null makes
                    // ToUpper or ToLower throw inside the try, so the method records the message
                    // and returns false without calling the database.
                    var param = new { TipoPersonaID = tipoPersonaID, PersonaID = datosPersona.PersonaID, Direccion = datosPersona.Direccion.ToUpper(), ReferenciaDireccion = datosPersona.ReferenciaDireccion.ToUpper(), TelefonoMovil = datosPersona.Telefono, FechaNacimiento = datosPersona.FechaNacimiento, Email = datosPersona.Email.ToLower(), EmpresaID = appSession.EmpresaID };
                    conex.Execute("ActualizarDatosWebPersona", param, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Looks up one staff member by id, by document type and number, or both, as
        /// GetPersonalPorID interprets them. It always returns an object: when no row is found,
        /// every field keeps its default value.
        /// </summary>
        public ENTPersonal mpObtenerPersonalPorID(int _PersonalID, short _TipoDocumentoID, string _NroDocumento)
        {
            ENTPersonal datoSel = new ENTPersonal();
            var param = new { PersonalID = _PersonalID, TipoDocumentoID = _TipoDocumentoID, NroDocumento = _NroDocumento, EmpresaID = appSession.EmpresaID };
            ENTGetPersonalPorID_Result consulta = null;
            using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // SingleOrDefault throws if the procedure returns more than one row, and that
                // exception is not caught here.
                consulta = conex.Query<ENTGetPersonalPorID_Result>("EXEC GetPersonalPorID @PersonalID, @TipoDocumentoID, @NroDocumento, @EmpresaID", param, commandType: CommandType.Text).SingleOrDefault();
            }
            if (consulta != null)
            {
                datoSel.PersonalID = consulta.PersonalID;
                datoSel.UsuarioID = consulta.UsuarioID;
                datoSel.ApellidoPaterno = consulta.ApellidoPaterno;
                datoSel.ApellidoMaterno = consulta.ApellidoMaterno;
                datoSel.NombresPersonal = consulta.NombresPersonal;
                // Unlike mpObtenerPersonalXCriterio, the parts are not trimmed, so padded database
                // values keep their padding. A null part just adds nothing.
                datoSel.NombresCompletosPersonal = consulta.ApellidoPaterno + " " + consulta.ApellidoMaterno + " " + consulta.NombresPersonal;
                datoSel.Direccion = consulta.Direccion;
                datoSel.ReferenciaDireccion = consulta.ReferenciaDireccion;
                datoSel.TipoDocumentoID = consulta.TipoDocumentoID;
                datoSel.NroDocumento = consulta.NroDocumento;
                datoSel.FechaNacimiento = consulta.FechaNacimiento;
                datoSel.TelefonoFijo = consulta.TelefonoFijo;
                datoSel.TelefonoMovil = consulta.TelefonoMovil;
                datoSel.Sexo = consulta.Sexo;
                datoSel.Email = consulta.Email;
                datoSel.ProfesionID = consulta.ProfesionID;
                datoSel.UltimoTitulo = consulta.UltimoTitulo;
                datoSel.AniosExperiencia = consulta.AniosExperiencia;
                datoSel.FechaEntrada = consulta.FechaEntrada;
                datoSel.CuentaID = consulta.CuentaID;
                datoSel.EstadoID = consulta.EstadoID;
                datoSel.EstadoCivil = consulta.EstadoCivil;
                datoSel.FechaSalida = consulta.FechaSalida;
                // The value passes through Convert.ToByte before widening to short, so a
                // SucursalID above 255 throws OverflowException.
                datoSel.SucursalID = (short)Convert.ToByte(consulta.SucursalID);
                datoSel.AreaID = consulta.AreaID;
                datoSel.Password = consulta.Password;
                datoSel.Color = consulta.Color;
                // A null area name becomes an empty string so display code can use it without a
                // null check.
                datoSel.NombreArea = consulta.NombreArea == null ? "" : consulta.NombreArea;

            }
            return datoSel;
        }
        /// <summary>
        /// An id of 0 returns null without a query. Any other id is looked up by id alone, with
        /// document type 0 and an empty document number.
        /// </summary>
        public ENTPersonal mpObtenerPersonalPorID(int _PersonalID)
        {
            if (_PersonalID == 0)
            {
                return null;
            }
            ENTPersonal datoSel = new ENTPersonal();
            // The overload always returns an object, so an unknown id yields an entity with
            // default fields plus ColorPersonaARGB converted from a null color.
            var consulta = mpObtenerPersonalPorID(_PersonalID, 0, string.Empty);
            if (consulta != null)
            {
                datoSel.PersonalID = consulta.PersonalID;
                datoSel.UsuarioID = consulta.UsuarioID;
                datoSel.ApellidoPaterno = consulta.ApellidoPaterno;
                datoSel.ApellidoMaterno = consulta.ApellidoMaterno;
                datoSel.NombresPersonal = consulta.NombresPersonal;
                datoSel.NombresCompletosPersonal = consulta.ApellidoPaterno + " " + consulta.ApellidoMaterno + " " + consulta.NombresPersonal;
                datoSel.Direccion = consulta.Direccion;
                datoSel.ReferenciaDireccion = consulta.ReferenciaDireccion;
                datoSel.TipoDocumentoID = consulta.TipoDocumentoID;
                datoSel.NroDocumento = consulta.NroDocumento;
                datoSel.FechaNacimiento = consulta.FechaNacimiento;
                datoSel.TelefonoFijo = consulta.TelefonoFijo;
                datoSel.TelefonoMovil = consulta.TelefonoMovil;
                datoSel.Sexo = consulta.Sexo;
                datoSel.Email = consulta.Email;
                datoSel.ProfesionID = consulta.ProfesionID;
                datoSel.UltimoTitulo = consulta.UltimoTitulo;
                datoSel.AniosExperiencia = consulta.AniosExperiencia;
                datoSel.FechaEntrada = consulta.FechaEntrada;
                datoSel.CuentaID = consulta.CuentaID;
                datoSel.EstadoID = consulta.EstadoID;
                datoSel.EstadoCivil = consulta.EstadoCivil;
                datoSel.FechaSalida = consulta.FechaSalida;
                datoSel.SucursalID = (short)Convert.ToByte(consulta.SucursalID);
                datoSel.AreaID = consulta.AreaID;
                datoSel.Password = consulta.Password;
                datoSel.Color = consulta.Color;
                // The only extra compared with the four-argument overload: the hex color is also
                // converted to ARGB here.
                datoSel.ColorPersonaARGB = CNFunciones.ConvertirDeHexaARGB(Convert.ToString(consulta.Color));
                datoSel.NombreArea = consulta.NombreArea == null ? "" : consulta.NombreArea;
            }
            return datoSel;
        }
        /// <summary>
        /// Looks up by id alone and converts the entity back into the procedure's result type.
        /// </summary>
        public ENTGetPersonalPorID_Result ObtenerPersonalPorIDBD(int _PersonalID)
        {
            ENTPersonal datoSel = new ENTPersonal();
            datoSel = mpObtenerPersonalPorID(_PersonalID, 0, string.Empty);
            // Mapster Adapt creates a new ENTGetPersonalPorID_Result and copies properties whose
            // names match.
            return datoSel.Adapt<ENTGetPersonalPorID_Result>();
        }

        /// <summary>
        /// Returns the teacher's curriculum rows for a period. The result is the input for the
        /// carrera, semestre, materia, turno and sección helpers below.
        /// </summary>
        public List<ENTGetProgramacionCurricularDocente_Result> mpObtenerProgramacionCurricularDocente(short _PeriodoID, int _DocenteID, CNEnumeraciones.enEstadoSINO _IncluirGruposTerminados)
        {
            // A DocenteID of 0 returns an empty list without opening a connection.
            if (_DocenteID == 0)
                return new List<ENTGetProgramacionCurricularDocente_Result>();

            List<ENTGetProgramacionCurricularDocente_Result> _Datos = new List<ENTGetProgramacionCurricularDocente_Result>();
            using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { PeriodoID = _PeriodoID, DocenteID = _DocenteID, EmpresaID = appSession.EmpresaID };
                _Datos = conex.Query<ENTGetProgramacionCurricularDocente_Result>("EXEC GetProgramacionCurricularDocente @PeriodoID, @DocenteID, @EmpresaID", param, commandType: CommandType.Text).ToList();
            }
            return _Datos;
        }

        /// <summary>
        /// Loads office-hour rows for a person and day. Fecha is then filled from DiaID so each row
        /// carries a DateTime for that day.
        /// </summary>
        public List<ENTGetHorarioAdministrativo_Result> mpObtenerHorarioAdministrativoAll(int personaID, byte diaID)
        {
            List<ENTGetHorarioAdministrativo_Result> _Datos = new List<ENTGetHorarioAdministrativo_Result>();
            using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { PersonaID = personaID, DiaID = diaID, EmpresaID = appSession.EmpresaID };
                _Datos = conex.Query<ENTGetHorarioAdministrativo_Result>("EXEC GetHorarioAdministrativo @PersonaID, @DiaID,@EmpresaID", param, commandType: CommandType.Text).ToList();
            }
            foreach (ENTGetHorarioAdministrativo_Result item in _Datos)
            {
                // Builds a text of DiaID, "/1/" and a fixed year and parses it with the current
                // culture, so which date part DiaID fills depends on that culture. A DiaID the
                // culture cannot place makes this call throw.
                item.Fecha = Convert.ToDateTime(item.DiaID.ToString() + "/1/2018");
            }

            return _Datos;
        }

        /// <summary>
        /// An id of 0 returns an empty list. Otherwise all days are requested by passing DiaID 0 to
        /// mpObtenerHorarioAdministrativoAll.
        /// </summary>
        public List<ENTGetHorarioAdministrativo_Result> mpObtenerHorarioAdministrativoPorID(int personaID)
        {
            if (personaID == 0)
                return new List<ENTGetHorarioAdministrativo_Result>();

            // Fecha is already set by the called method; the loop below recomputes it with the
            // same expression and gives the same value.
            List<ENTGetHorarioAdministrativo_Result> _Datos = mpObtenerHorarioAdministrativoAll(personaID, 0);

            foreach (ENTGetHorarioAdministrativo_Result item in _Datos)
            {
                item.Fecha = Convert.ToDateTime(item.DiaID.ToString() + "/1/2018");
            }
            return _Datos;
        }

        /// <summary>
        /// Resets a staff member's password through the shared procedure. FlagAlumno is false
        /// because this is staff, not a student, and the new password is sent as NULL.
        /// </summary>
        public bool mpReestablecerContraseniaPersonal(int _PersonalID)
        {
            try
            {
                using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { EmpresaID = appSession.EmpresaID, PersonaID = _PersonalID, FlagAlumno = false, Password = (string)null };
                    conex.Execute("EXEC Persona_ReestablecerPassword @EmpresaID, @PersonaID, @FlagAlumno, @Password", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Produces one row per distinct CarreraID in the given period, ordered by CarreraID, with
        /// its name. This table feeds the first step of the teacher's selection chain.
        /// </summary>
        public DataTable mpCarrerasDeDocenteXPeriodo(List<ENTGetProgramacionCurricularDocente_Result> planCurricularDocente, short periodoID)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID");
            tabla.Columns.Add("Carrera");
            short CarreraIDActual = 0;
            // Sorting by CarreraID puts equal ids next to each other, so the loop only has to
            // compare each row with the previous one. Example: ids 5,3,5 sort to 3,5,5 and give
            // rows for 3 and 5.
            List<ENTGetProgramacionCurricularDocente_Result> datosTemporales = planCurricularDocente.Where(p => p.PeriodoID == periodoID).OrderBy(p => p.CarreraID).ToList();
            foreach (ENTGetProgramacionCurricularDocente_Result item in datosTemporales)
            {
                Byte semestreID = Convert.ToByte(item.SemestreID);
                short carreraID = Convert.ToInt16(item.CarreraID);
                string nombreCarrera = item.NombreCarrera;
                //Agrupamiento
                if (carreraID != CarreraIDActual)
                {
                    // The tracker starts at 0, so rows with CarreraID 0 at the start of the sorted
                    // list add no entry.
                    CarreraIDActual = carreraID;
                    DataRow carrera = tabla.NewRow();
                    carrera["ID"] = carreraID;
                    carrera["Carrera"] = nombreCarrera;
                    tabla.Rows.Add(carrera);
                }
            }
            return tabla;
        }
        
        /// <summary>
        /// Lists the distinct semesters of one carrera in a period, using each row's Titulo as the
        /// label. A CarreraID of 0 returns null, not an empty table, so callers must handle null.
        /// </summary>
        public DataTable mpSemestresDeDocenteXPeriodoCarrera(List<ENTGetProgramacionCurricularDocente_Result> planCurricularDocente, short _PeriodoID, short _CarreraID)
        {
            if (_CarreraID == 0)
                return null;

            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID");
            tabla.Columns.Add("Semestre");

            byte semestreIDActual = 0;

            CNCarrera unaCarrera = new CNCarrera(appSession);
            // Called before the rows are grouped; its return value is not used here.
            unaCarrera.mpTipoModularSemestral(_CarreraID);

            List<ENTGetProgramacionCurricularDocente_Result> datosTemporalesVistaPrevia = planCurricularDocente.Where(p => p.PeriodoID == _PeriodoID && p.CarreraID == _CarreraID).ToList();
            // Sorted by SemestreID so the change check below emits each semester once. A semester
            // id of 0 adds no row because it equals the starting tracker.
            List<ENTGetProgramacionCurricularDocente_Result> datosTemporales = planCurricularDocente.Where(p => p.PeriodoID == _PeriodoID && p.CarreraID == _CarreraID).OrderBy(p => p.SemestreID).ToList();

            foreach (ENTGetProgramacionCurricularDocente_Result item in datosTemporales)
            {
                Byte semestreID = Convert.ToByte(item.SemestreID);
                string titulo = item.Titulo;
                //Agrupamiento
                if (semestreID != semestreIDActual)
                {
                    semestreIDActual = semestreID;
                    DataRow semestre = tabla.NewRow();
                    semestre["ID"] = semestreID;
                    semestre["Semestre"] = titulo;
                    tabla.Rows.Add(semestre);
                }
            }
            return tabla;
        }

        /// <summary>
        /// Static second-to-last level: lists distinct subjects for a period, semester and carrera,
        /// one row per MateriaID in ascending order.
        /// </summary>
        static public DataTable mpMateriasDeDocente(List<ENTGetProgramacionCurricularDocente_Result> planCurricularDocente, short _PeriodoID, int _SemestreID, int _CarreraID)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID");
            tabla.Columns.Add("Materia");
            int MateriaIDActual = 0;
            // Same grouping idea as above: after sorting by MateriaID, a row is added only when
            // the id differs from the last one seen, starting from 0.
            List<ENTGetProgramacionCurricularDocente_Result> datosTemporales = planCurricularDocente.Where(p => p.PeriodoID == _PeriodoID && p.SemestreID == _SemestreID && p.CarreraID == _CarreraID).OrderBy(p => p.MateriaID).ToList();
            foreach (ENTGetProgramacionCurricularDocente_Result item in datosTemporales)
            {
                Byte semestreID = Convert.ToByte(item.SemestreID);
                short carreraID = Convert.ToInt16(item.CarreraID);
                int materiaID = Convert.ToInt32(item.MateriaID);
                string nombreMateria = item.NombreMateria;
                //Agrupamiento
                if (materiaID != MateriaIDActual)
                {
                    MateriaIDActual = materiaID;
                    DataRow row = tabla.NewRow();
                    row["ID"] = materiaID;
                    row["Materia"] = nombreMateria;
                    tabla.Rows.Add(row);
                }
            }
            return tabla;
        }

        /// <summary>
        /// Lists distinct shifts for one subject and adds start and end times. When several rows
        /// share a TurnoID, the times come from the first of them after sorting.
        /// </summary>
        static public DataTable mpTurnosDeDocente(List<ENTGetProgramacionCurricularDocente_Result> planCurricularDocente, short _PeriodoID, int _SemestreID, int _CarreraID, int _MateriaID)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID");
            tabla.Columns.Add("Turno");
            // Columns are added without a type, which in DataTable means string, so the DateTime
            // values below are stored as text.
            tabla.Columns.Add("HoraInicio");
            tabla.Columns.Add("HoraFin");
            byte turnoIDActual = 0;
            var datosTemporales = planCurricularDocente.Where(p => p.PeriodoID == _PeriodoID && p.SemestreID == _SemestreID && p.CarreraID == _CarreraID && p.MateriaID == _MateriaID).OrderBy(p => p.TurnoID).ToList();
            foreach (ENTGetProgramacionCurricularDocente_Result item in datosTemporales)
            {
                Byte semestreID = Convert.ToByte(item.SemestreID);
                short carreraID = Convert.ToInt16(item.CarreraID);
                short materiaID = Convert.ToInt16(item.MateriaID);
                byte turnoID = Convert.ToByte(item.TurnoID);
                string turnoNombre = item.NombreTurno;
                // Each row's times must convert to DateTime. A value Convert cannot parse throws,
                // even for rows that repeat a shift already added.
                DateTime horaInicio = Convert.ToDateTime(item.HoraInicio);
                DateTime horaFin = Convert.ToDateTime(item.HoraFin);
                //Agrupamiento
                if (turnoID != turnoIDActual)
                {
                    turnoIDActual = turnoID;
                    DataRow row = tabla.NewRow();
                    row["ID"] = turnoID;
                    row["Turno"] = turnoNombre;
                    row["HoraInicio"] = horaInicio;
                    row["HoraFin"] = horaFin;
                    tabla.Rows.Add(row);
                }
            }
            return tabla;
        }

        /// <summary>
        /// Last level: lists distinct sections for the full period, semester, carrera, subject and
        /// shift key. SeccionID is a string, so ordering and the change check are by text.
        /// </summary>
        static public DataTable mpSeccionesDeDocente(List<ENTGetProgramacionCurricularDocente_Result> planCurricularDocente, short _PeriodoID, int _SemestreID, int _CarreraID, int _MateriaID, int _TurnoID)
        {
            DataTable tabla = new DataTable();
            tabla.Columns.Add("ID");
            tabla.Columns.Add("Seccion");
            string seccionCodigoActual = string.Empty;
            var datosTemporales = planCurricularDocente.Where(p => p.PeriodoID == _PeriodoID && p.SemestreID == _SemestreID && p.CarreraID == _CarreraID && p.MateriaID == _MateriaID && p.TurnoID == _TurnoID).OrderBy(p => p.SeccionID).ToList();
            foreach (ENTGetProgramacionCurricularDocente_Result item in datosTemporales)
            {
                Byte semestreID = Convert.ToByte(item.SemestreID);
                short carreraID = Convert.ToInt16(item.CarreraID);
                short materiaID = Convert.ToInt16(item.MateriaID);
                byte turnoID = Convert.ToByte(item.TurnoID);
                string seccionCodigo = item.SeccionID;
                //Agrupamiento
                if (seccionCodigo != seccionCodigoActual)
                {
                    seccionCodigoActual = seccionCodigo;
                    DataRow row = tabla.NewRow();
                    row["ID"] = seccionCodigo;
                    // Uses the alias when present; otherwise the label is "Seccion " plus the
                    // trimmed code. Example: SeccionID "B " with no alias becomes "Seccion B".
                    row["Seccion"] = item.AliasSeccion == null ? "Seccion" + " " + seccionCodigo.ToString().Trim() : item.AliasSeccion;
                    tabla.Rows.Add(row);
                }
            }
            return tabla;
        }
        /// <summary>
        /// Clears ErrorMsg, records a message for every missing required field, then checks that no
        /// other staff row has the same document number. Returns true only if no message was added.
        /// </summary>
        public bool mlValidarDatos(ENTPersonal _Personal)
        {
            appSession.ErrorMsg.Clear();
            if (_Personal == null)
            {
                // A null object stops validation at once with just this message.
                appSession.ErrorMsg.Add("Deben de enviar un objeto Personal, nulo in vàlido");
                return false;
            }
            // Every field check runs, so the caller sees all missing fields at once instead of
            // only the first.
            if (_Personal.ApellidoPaterno == string.Empty || _Personal.ApellidoPaterno == null)
                appSession.ErrorMsg.Add("No ha ingresado el [Apellidos Paterno]");
            if (_Personal.ApellidoMaterno == string.Empty || _Personal.ApellidoMaterno == null)
                appSession.ErrorMsg.Add("No puede dejar el campo [Apellidos Materno] en blanco, en caso de que el alumno no contenga registre una viñeta");
            if (_Personal.NombresPersonal == string.Empty || _Personal.NombresPersonal == null)
                appSession.ErrorMsg.Add("No ha ingresado el campo [Nombres]");
            if (_Personal.Direccion == string.Empty || _Personal.Direccion == null)
                appSession.ErrorMsg.Add("No ha ingresado la [Dirección] del point");
            if (_Personal.NroDocumento == string.Empty || _Personal.NroDocumento == null)
                appSession.ErrorMsg.Add("No ha ingresado el [Nro de Documento}");
            if (_Personal.SucursalID == 0)
                appSession.ErrorMsg.Add("Seleccione {Sucursal]");
            if (_Personal.AreaID == 0)
                appSession.ErrorMsg.Add("Seleccione {Area]");
            if (_Personal.CargoID == 0)
                appSession.ErrorMsg.Add("Seleccione {Cargo]");
            // The duplicate check runs only when a document number was given. It trims the number
            // and excludes the record's own PersonalID, so editing a record does not flag itself.
            if (!string.IsNullOrEmpty(_Personal.NroDocumento))
            {
                List<ENTPersonal> _Filter;

                using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { NroDocumento = _Personal.NroDocumento.Trim(), PersonalID = _Personal.PersonalID };
                    // With PersonalID 0 for a new record, any existing row with the same document
                    // counts as a duplicate.
                    _Filter = conex.Query<ENTPersonal>("SELECT * FROM Personal WHERE NroDocumento = @NroDocumento AND PersonalID != @PersonalID", param, commandType: CommandType.Text).ToList();
                }

                if (_Filter.Count > 0)
                {
                    // Only the first matching record is named in the message, even if there are
                    // several.
                    appSession.ErrorMsg.Add("Ya se encuentra registrado el Personal: " + _Filter[0].ApellidoPaterno + " " + _Filter[0].ApellidoMaterno + " " + _Filter[0].NombresPersonal + " con el mismo [Documento de Identidad]");
                }
            }
            if (appSession.ErrorMsg.Count > 0)
                return false;
            return true;
        }

        /// <summary>
        /// Inserts when PersonalID is 0 and updates otherwise, after validation. It returns null
        /// when validation fails (messages are in ErrorMsg) and otherwise returns the same object
        /// that was passed in.
        /// </summary>
        public ENTPersonal mpGrabarPersonal(ENTPersonal _Personal, byte _RolID, short _SucursalID, CNEnumeraciones.enProcesos _Proceso)
        {
            ENTPersonal _Result = null;

            if (mlValidarDatos(_Personal))
            {
                // The three insert steps run one after another on one connection. Each is a
                // separate statement, so if a later step throws, the earlier rows stay written,
                // and the exception reaches the caller.
                if (_Personal.PersonalID == 0)
                {
                    //PASO 1.- GRABANDO DATOS DE PERSONA
                    using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var param1 = new
                        {
                            ApellidoPaterno = _Personal.ApellidoPaterno,
                            ApellidoMaterno = _Personal.ApellidoMaterno,
                            NombresPersonal = _Personal.NombresPersonal,
                            Direccion = _Personal.Direccion,
                            ReferenciaDireccion = _Personal.ReferenciaDireccion,
                            TipoDocumentoID = _Personal.TipoDocumentoID,
                            NroDocumento = _Personal.NroDocumento,
                            FechaNacimiento = _Personal.FechaNacimiento,
                            TelefonoFijo = _Personal.TelefonoFijo,
                            TelefonoMovil = _Personal.TelefonoMovil,
                            Sexo = _Personal.Sexo,
                            EstadoCivil = _Personal.EstadoCivil,
                            Email = _Personal.Email,
                            ProfesionID = _Personal.ProfesionID,
                            UltimoTitulo = _Personal.UltimoTitulo,
                            AniosExperiencia = _Personal.AniosExperiencia,
                            FechaEntrada = _Personal.FechaEntrada,
                            AreaID = _Personal.AreaID,
                            CargoID = _Personal.CargoID,
                            SucursalID = _Personal.SucursalID,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        };
                        // Personal_Insert is expected to return the new id as a single int.
                        // SingleOrDefault throws if it returns more than one row.
                        int _PersonalID = conex.Query<int>("Personal_Insert", param1, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        // The caller's own object is returned, so setting PersonalID below also
                        // changes the instance the caller holds.
                        _Result = _Personal;
                        // When no row comes back, SingleOrDefault yields 0 and the result gets
                        // PersonalID 0.
                        _Result.PersonalID = _PersonalID;

                        //PASO 2.- GRABANDO DATOS DE SUCURSAL DE TRABAJO
                        var param2 = new { personaID = _PersonalID, sucursalID = _SucursalID, fechaEntrada = _Personal.FechaEntrada, usuarioID = appSession.UsuarioID, EmpresaID = appSession.EmpresaID };
                        // The branch link uses the _SucursalID argument, while Personal_Insert
                        // used _Personal.SucursalID, so the two can differ if the caller passes
                        // different values.
                        conex.Execute("SucursalPersonal_Insert", param2, commandType: CommandType.StoredProcedure);

                        //PASO 3.- GRABAR PERSONAL ROL GENERICO
                        conex.Execute("PersonalRol_Insert @PersonalID", new { PersonalID = _PersonalID });
                    }

                }
                else
                {
                    //PASO 1
                    using (SqlConnection conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Passes FechaSalida on only when it has a value; otherwise NULL is sent.
                        DateTime? fSalida = null;
                        if (_Personal.FechaSalida.HasValue)
                            fSalida = _Personal.FechaSalida;
                        var param = new
                        {
                            PersonalID = _Personal.PersonalID,
                            ApellidoPaterno = _Personal.ApellidoPaterno,
                            ApellidoMaterno = _Personal.ApellidoMaterno,
                            NombresPersonal = _Personal.NombresPersonal,
                            Direccion = _Personal.Direccion,
                            ReferenciaDireccion = _Personal.ReferenciaDireccion,
                            TipoDocumentoID = _Personal.TipoDocumentoID,
                            NroDocumento = _Personal.NroDocumento,
                            FechaNacimiento = _Personal.FechaNacimiento,
                            TelefonoFijo = _Personal.TelefonoFijo,
                            TelefonoMovil = _Personal.TelefonoMovil,
                            Sexo = _Personal.Sexo,
                            EstadoCivil = _Personal.EstadoCivil,
                            Email = _Personal.Email,
                            ProfesionID = _Personal.ProfesionID,
                            UltimoTitulo = _Personal.UltimoTitulo,
                            AniosExperiencia = _Personal.AniosExperiencia,
                            FechaEntrada = _Personal.FechaEntrada,
                            FechaSalida = fSalida,
                            EstadoID = _Personal.EstadoID,
                            AreaID = _Personal.AreaID,
                            CargoID = _Personal.CargoID,
                            SucursalID = _Personal.SucursalID,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        };
                        // The update also sends EstadoID and FechaSalida, which the insert path
                        // does not. The method returns the input object whether or not any row was
                        // changed.
                        conex.Execute("Personal_Update", param, commandType: CommandType.StoredProcedure);
                        _Result = _Personal;
                    }
                }
            }

            return _Result;
        }

        /// <summary>
        /// Removes one role from a staff member. Any exception is swallowed and returns false
        /// without adding a message to ErrorMsg.
        /// </summary>
        public bool mlBorrarPersonalRol(int _Personal, byte _RolID)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { PersonalID = _Personal, RolID = _RolID };
                    conn.Execute("EXEC PersonalRol_Delete @PersonalID, @RolID", param);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes one office-hour row by its id. Failures go to ErrorMsg and return false.
        /// </summary>
        public bool mpEliminarHorarioAdministrativo(int horarioID)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { HorarioAdministrativoID = horarioID };
                    conn.Execute("EXEC HorarioAdministrativo_Delete @HorarioAdministrativoID", param);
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
        /// Saves office-hour rows as one generated INSERT statement. The values for each row are
        /// built as SQL text in the same order as the column list.
        /// </summary>
        public bool mpGrabarHorarioAdministrativo(List<ENTHorarioAdministrativo> datos)
        {
            // This order must match the order in which each row's values are added below, or
            // values will land in the wrong columns.
            List<string> columnas = new List<string>();
            columnas.Add("PersonaID");
            columnas.Add("DiaID");
            columnas.Add("HoraInicio");
            columnas.Add("HoraFin");
            columnas.Add("UsuarioID");
            columnas.Add("FechaModificacion");
            columnas.Add("SucursalID");
            columnas.Add("EmpresaID");

            List<string[]> valoresGrabar = new List<string[]>();

            CNFunciones unCNFunciones = new CNFunciones(appSession);

            foreach (ENTHorarioAdministrativo item in datos)
            {
                List<string> filas = new List<string>();
                filas.Add(item.PersonaID.ToString());
                filas.Add(item.DiaID.ToString());
                // Times and EmpresaID are wrapped in single quotes here because they are text in
                // the SQL. The numeric ids are added bare.
                filas.Add("'" + item.HoraInicio.ToString() + "'");
                filas.Add("'" + item.HoraFin.ToString() + "'");
                filas.Add(appSession.UsuarioID.ToString());
                // The timestamp goes in exactly as mpGetDateTimeString returns it, with no quotes
                // added here.
                filas.Add(unCNFunciones.mpGetDateTimeString());
                // UsuarioID, SucursalID and EmpresaID come from the session for every row, not
                // from the items.
                filas.Add(appSession.SucursalID.ToString());
                filas.Add("'" + appSession.EmpresaID.ToString() + "'");
                string[] valoresFila = filas.ToArray();
                valoresGrabar.Add(valoresFila);
            }

            bool mlResultado = false;
            try
            {
                SqlBuilder unaCNSQL = new SqlBuilder();
                // The table name comes from the enum member's name. The builder receives the
                // column list and every value row at once, so all rows go in one statement.
                string sqlInsert = unaCNSQL.mpArmarCadenaInsertSQL(CNEnumeraciones.enTablas.HorarioAdministrativo.ToString(), columnas, valoresGrabar);
                using (IDbConnection _conex = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new { SqlInsert = sqlInsert };
                    // The whole generated INSERT is passed as one string parameter to the
                    // procedure, which runs it. A failure anywhere in the statement returns false
                    // with the message in ErrorMsg.
                    _conex.Execute("EXEC InsertarRegistrosAdiconales @SqlInsert", param, commandType: CommandType.Text);
                }
                mlResultado = true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                mlResultado = false;
            }
            return mlResultado;
        }

    }
}
