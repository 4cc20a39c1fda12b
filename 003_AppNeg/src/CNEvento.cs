/*
 * Runs the business rules for events (general events, job-board postings, notices and
 * end-of-semester events) against a per-company SQL Server database, using Dapper to call stored
 * procedures. Every database call opens its own SqlConnection inside a using block, built from
 * CNConexiones.mpConnetionDinamycDap with the session's EmpresaID. The shared AppSession supplies
 * EmpresaID, UsuarioID and UrlStorage, and holds the ErrorMsg list through which validation and
 * write methods report problems. Save methods call their validator first; the validator clears
 * ErrorMsg and then fills it. Listing methods query events, gather PersonaIDs into pipe-separated
 * strings split by person type, batch-load people through CNPersonal and CNAlumno, and copy names
 * and contact data back onto each row.
 */
using PeldeZa;
using PeldeZa.Eventos;
using CPE.models.Catalogos;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace AppNeg
{
    /// <summary>
    /// Holds no database connection between calls; the only state is the AppSession, which the
    /// CNAlumno, CNPersonal, CNUbigeo and CNProveedorCliente helpers it creates also receive.
    /// </summary>
    public class CNEvento
    {
        #region Propiedades

        /// <summary>
        /// Backing field for appSession; it is shared by reference with every helper class this
        /// type creates.
        /// </summary>
        private PeldeZa.AppSession _appSession;

        /// <summary>
        /// Public so callers can swap the session after construction; later calls then read
        /// EmpresaID, UsuarioID and ErrorMsg from the new session.
        /// </summary>
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        #endregion

        #region Constructores
        /// <summary>
        /// Clearing ErrorMsg here drops any messages left by earlier work on the same session, so
        /// one CNEvento starts with an empty error list. A null sessionApp, or a session whose
        /// ErrorMsg is null, throws NullReferenceException at the Clear call.
        /// </summary>
        public CNEvento(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
            appSession.ErrorMsg.Clear();
        }

        #region Obtener quedan
        /// <summary>
        /// Builds the summary counters for one person: five scalar counts and a graduate flag from
        /// one multi-result procedure, a count of current surveys, and then a derived total of
        /// surveys.
        /// </summary>
        public async Task<ENTCantidadRegistros> mpObtenerCantidadEventosResumidoAsync(int personaID)
        {
            try
            {
                ENTCantidadRegistros registroCantidad = new ENTCantidadRegistros();



                // The connection stays open for both queries below and is disposed when the using
                // block ends, including when an exception is thrown.
                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The procedure must return its result sets in exactly the order read below;
                    // each ReadAsync consumes the next set, so reordering these lines would assign
                    // counts to the wrong properties.
                    using (var listaIDGrupoEncuesta = await _conexion.QueryMultipleAsync("Pro_ObtenerGrupoEncuestaIDSegunAlumnoID"
                                            , new { @EmpresaID = appSession.EmpresaID, @AlumnoID = personaID }))
                    {
                        // Single() throws InvalidOperationException when a result set has zero
                        // rows or more than one, so each of the first five sets must hold exactly
                        // one integer.
                        registroCantidad.CantidadBolsaTrabajo = (await listaIDGrupoEncuesta.ReadAsync<int>()).Single();
                        registroCantidad.CantidadAvisosGrupo = (await listaIDGrupoEncuesta.ReadAsync<int>()).Single();
                        registroCantidad.CantidadAvisos = (await listaIDGrupoEncuesta.ReadAsync<int>()).Single();
                        registroCantidad.CantidadEncuestasEgresados = (await listaIDGrupoEncuesta.ReadAsync<int>()).Single();
                        registroCantidad.CantidadEncuestasAluTodos = (await listaIDGrupoEncuesta.ReadAsync<int>()).Single();
                        // Unlike the counts, the graduate flag uses Any, so an empty sixth set
                        // gives false rather than throwing; any row equal to 1 makes it true.
                        registroCantidad.AlumnoEgresadoSN = (await listaIDGrupoEncuesta.ReadAsync<int>()).Any(a => a == 1);
                    }

                    // The current-survey lookup is keyed on the session's UsuarioID, not on the
                    // personaID argument, so it counts surveys for the logged-in user.
                    var encuestasVigentesAlumnoGrupo = _conexion.Query<ENTGetEncuestasVigentesAlumnoGrupo_Result>("Pro_ObtenerEncuestasVigentes"
                                            , new { @UsuarioID = appSession.UsuarioID, @EmpresaID = appSession.EmpresaID }
                                            , commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // When no surveys come back, CantidadEncuestasGrupo keeps the value the new
                    // ENTCantidadRegistros gave it, and the total below is computed from that
                    // value.
                    if (encuestasVigentesAlumnoGrupo.Count > 0)
                        registroCantidad.CantidadEncuestasGrupo = encuestasVigentesAlumnoGrupo.Count;
                }

                // Worked totals with Egresados = 2 and AluTodos = 3: a graduate with group count 0
                // gets 2; a graduate with group count 4 gets 3 + 2 = 5, because the group count
                // itself is not added; a non-graduate with group count 4 gets 4 + 3 = 7.
                if (registroCantidad.AlumnoEgresadoSN)
                {
                    if (registroCantidad.CantidadEncuestasGrupo == 0)
                        registroCantidad.CantidadTotalEncuestas = registroCantidad.CantidadEncuestasEgresados;

                    else
                        registroCantidad.CantidadTotalEncuestas = registroCantidad.CantidadEncuestasAluTodos
                                                                        + registroCantidad.CantidadEncuestasEgresados;
                }
                else { registroCantidad.CantidadTotalEncuestas = registroCantidad.CantidadEncuestasGrupo + registroCantidad.CantidadEncuestasAluTodos; }

                // The object is only returned after every counter and the total are set; any
                // failure above skips this and goes to the catch.
                return registroCantidad;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its original stack trace, so
                // callers see the underlying SQL or Dapper error.
                throw;
            }

        }
        #endregion
        /// <summary>
        /// Obtiene los eventos registados en el sistema
        /// </summary>
        /// <param name="eventoID"></param>
        /// <param name="tipoEventoID"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public List<ENTGetEventosAll_Result> mpObtenerEventosAll(int eventoID, string tipoEventoID, DateTime? fecha)
        {
            // Lists events of a type and date, marks which have an uploaded voucher, and fills in
            // each row's person name, document, email and mobile. It does this with one batched
            // lookup for staff and one for students instead of one query per row.
            try
            {
                // Both helpers share this method's AppSession, so their own error messages and
                // connections depend on the same EmpresaID.
                CNAlumno cNAlumno = new CNAlumno(appSession);
                CNPersonal cNPersonal = new CNPersonal(appSession);

                // These strings collect PersonaIDs separated by '|'; they start empty so a type
                // with no rows stays empty.
                string busquedaIDsAlu = string.Empty, busquedaIDsPer = string.Empty;
                List<ENTGetEventosAll_Result> data = new List<ENTGetEventosAll_Result>();

                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The procedure receives the event ID, type, date and company; ToList buffers
                    // all rows so they can be walked twice and mutated in place.
                    data = _conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll",
                                                    new { @EventoID = eventoID, @TipoEventoID = tipoEventoID, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // The first pass does two jobs per row: it sets the voucher flag and routes
                    // the PersonaID into the staff or student ID string.
                    foreach (var item in data)
                    {
                        // A voucher counts as presented only when both the file name and the
                        // extension are non-empty; a row with a name but no extension stays
                        // unflagged.
                        if (!string.IsNullOrEmpty(item.NombreArchivo) && !string.IsNullOrEmpty(item.ExtensionArchivo))
                            item.PresentoVoucher = true;

                        // Staff and external graduates are looked up through CNPersonal; every
                        // other TipoPersonaID, including unknown ones, goes to the student list,
                        // which matches the default branch of the switch below.
                        if (item.TipoPersonaID == TipoPersona.personal || item.TipoPersonaID == TipoPersona.EgresadoExterno)
                            busquedaIDsPer += item.PersonaID + "|";

                        else
                            busquedaIDsAlu += item.PersonaID + "|";
                    }

                    // Removes the trailing separator. For staff IDs 5 and 12 the string goes from
                    // "5|12|" to "5|12"; repeated PersonaIDs stay repeated, e.g. "5|5".
                    if (busquedaIDsPer.Length > 0)
                        busquedaIDsPer = busquedaIDsPer.Substring(0, busquedaIDsPer.Length - 1);
                    if (busquedaIDsAlu.Length > 0)
                        busquedaIDsAlu = busquedaIDsAlu.Substring(0, busquedaIDsAlu.Length - 1);

                    // An empty ID string is still passed on; what each lookup returns for it
                    // depends on CNPersonal and CNAlumno.
                    var respPersonal = cNPersonal.mpObtenerPersonasXIDMultiple(busquedaIDsPer);
                    var respAlumno = cNAlumno.mpObtenerAlumnosXIDMultiple(busquedaIDsAlu);

                    // The second pass runs after both lookups have finished, so each row can be
                    // matched against the full staff and student results.
                    foreach (var item in data)
                    {
                        switch (item.TipoPersonaID)
                        {
                            // These two cases must stay the same set as the routing test in the
                            // first loop, or rows would be looked up in one list and matched
                            // against the other.
                            case TipoPersona.personal:
                            case TipoPersona.EgresadoExterno:
                                // Matches on PersonalID and takes the first hit; a row with no
                                // match keeps whatever person fields the procedure returned.
                                var datos = respPersonal.Where(c => c.PersonalID == item.PersonaID).ToList();
                                if (datos.Count > 0)
                                {
                                    item.NombresCompletosPersona = datos[0].NombreCompletoPersonal;
                                    item.NroDocumentoPersona = datos[0].NroDocumento;
                                    item.EmailPersona = datos[0].Email;
                                    item.TelefonoMovilPersona = datos[0].TelefonoMovil;
                                }
                                break;
                            default:
                                // Student rows are matched by AlumnoID against the PersonaID
                                // stored on the event row.
                                var datosAlu = respAlumno.Where(c => c.AlumnoID == item.PersonaID).ToList();
                                if (datosAlu.Count > 0)
                                {
                                    // Each surname and the given names are trimmed and joined with
                                    // single spaces; for example "A ", "B" and " C" become "A B
                                    // C".
                                    item.NombresCompletosPersona = datosAlu[0].ApellidoPaterno.Trim() + " " +
                                                                    datosAlu[0].ApellidoMaterno.Trim() + " " +
                                                                    datosAlu[0].Nombres.Trim();
                                    item.NroDocumentoPersona = datosAlu[0].NroDocumento;
                                    // For students the contact email is the institutional address,
                                    // while staff rows use their Email field.
                                    item.EmailPersona = datosAlu[0].EmailInstitucional;
                                    item.TelefonoMovilPersona = datosAlu[0].TelefonoMovil;
                                }

                                break;
                        }
                    }
                    // Returns the same list objects mutated by both passes; the connection is
                    // disposed as the using block exits.
                    return data;
                }
            }
            catch (Exception ex)
            {
                // Rethrown unchanged, like the other listing methods; nothing is written to
                // ErrorMsg.
                throw;
            }
        }

        /// <summary>
        /// Obtiene los eventos registados en el sistema
        /// </summary>
        /// <param name="eventoID"></param>
        /// <param name="tipoEventoID"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public List<ENTGetEventosAll_Result> mpObtenerEventosVigentesActivos(int eventoID, string tipoEventoID, DateTime? fecha)
        {
            // Same flow as mpObtenerEventosAll, except rows whose end date is before the given
            // date are dropped before any person lookup.
            try
            {
                CNAlumno cNAlumno = new CNAlumno(appSession);
                CNPersonal cNPersonal = new CNPersonal(appSession);
                string busquedaIDsAlu = string.Empty, busquedaIDsPer = string.Empty;
                List<ENTGetEventosAll_Result> data = new List<ENTGetEventosAll_Result>();

                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    data = _conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll",
                                                    new { @EventoID = eventoID, @TipoEventoID = tipoEventoID, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // A row is kept when FechaFin is on or after fecha. Because a lifted
                    // comparison with null is false in C#, a null fecha removes every row and the
                    // method returns an empty list. With fecha at noon on a day, an event ending
                    // at 09:00 that same day is dropped.
                    data = data.Where(a => a.FechaFin >= fecha).ToList();

                    // Filtering first means the ID strings and the two lookups only cover events
                    // that are still current.
                    foreach (var item in data)
                    {
                        if (!string.IsNullOrEmpty(item.NombreArchivo) && !string.IsNullOrEmpty(item.ExtensionArchivo))
                            item.PresentoVoucher = true;

                        // Same staff-versus-student routing as the switch below; the two must list
                        // the same person types.
                        if (item.TipoPersonaID == TipoPersona.personal || item.TipoPersonaID == TipoPersona.EgresadoExterno)
                            busquedaIDsPer += item.PersonaID + "|";
                        else
                            busquedaIDsAlu += item.PersonaID + "|";
                    }

                    // Strips the last '|' so the lookup receives, for example, "3|8" rather than
                    // "3|8|".
                    if (busquedaIDsPer.Length > 0)
                        busquedaIDsPer = busquedaIDsPer.Substring(0, busquedaIDsPer.Length - 1);
                    if (busquedaIDsAlu.Length > 0)
                        busquedaIDsAlu = busquedaIDsAlu.Substring(0, busquedaIDsAlu.Length - 1);

                    // Called once per list, so the number of person queries does not grow with the
                    // number of events.
                    var respPersonal = cNPersonal.mpObtenerPersonasXIDMultiple(busquedaIDsPer);
                    var respAlumno = cNAlumno.mpObtenerAlumnosXIDMultiple(busquedaIDsAlu);

                    // Fills name, document, email and mobile from the first matching person;
                    // unmatched rows are left as the procedure returned them.
                    foreach (var item in data)
                    {
                        switch (item.TipoPersonaID)
                        {
                            case TipoPersona.personal:
                            case TipoPersona.EgresadoExterno:
                                var datos = respPersonal.Where(c => c.PersonalID == item.PersonaID).ToList();
                                if (datos.Count > 0)
                                {
                                    item.NombresCompletosPersona = datos[0].NombreCompletoPersonal;
                                    item.NroDocumentoPersona = datos[0].NroDocumento;
                                    item.EmailPersona = datos[0].Email;
                                    item.TelefonoMovilPersona = datos[0].TelefonoMovil;
                                }
                                break;
                            default:
                                var datosAlu = respAlumno.Where(c => c.AlumnoID == item.PersonaID).ToList();
                                if (datosAlu.Count > 0)
                                {
                                    item.NombresCompletosPersona = datosAlu[0].ApellidoPaterno.Trim() + " " +
                                                                    datosAlu[0].ApellidoMaterno.Trim() + " " +
                                                                    datosAlu[0].Nombres.Trim();
                                    item.NroDocumentoPersona = datosAlu[0].NroDocumento;
                                    item.EmailPersona = datosAlu[0].EmailInstitucional;
                                    item.TelefonoMovilPersona = datosAlu[0].TelefonoMovil;
                                }

                                break;
                        }
                    }
                    // Returns only the rows that passed the end-date filter, already enriched.
                    return data;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists job-board events only: the type is fixed to BolsaTrabajo, and each row gets
        /// company data and a readable location in addition to the person data.
        /// </summary>
        public async Task<List<ENTGetEventosAll_Result>> mpObtenerBolsaTrabajoAll(int eventoID, DateTime? fecha)
        {
            try
            {
                // The full location catalogue and the full client/supplier list are each loaded
                // once before the query, so the per-row loop below runs on in-memory lists.
                CNAlumno cNAlumno = new CNAlumno(appSession);
                CNPersonal cNPersonal = new CNPersonal(appSession);
                CNUbigeo cNUbigeo = new CNUbigeo(appSession);
                CNProveedorCliente cNProveedorCliente = new CNProveedorCliente(appSession);
                List<ENTUbigeo> dataUbigeo = cNUbigeo.mpObtenerUbigeoCompleto();
                List<ENTGetProveedorCliente_Result> dataProveedorClienteCompleto = cNProveedorCliente.mpObtenerProveedorClienteCompleto();

                List<ENTGetEventosAll_Result> data = new List<ENTGetEventosAll_Result>();
                string busquedaIDsAlu = string.Empty, busquedaIDsPer = string.Empty;

                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The tipoEventoID passed is always TipoEvento.BolsaTrabajo, so callers cannot
                    // widen this list to other event types.
                    data = _conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll",
                                                    new { @EventoID = eventoID, @TipoEventoID = TipoEvento.BolsaTrabajo, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // Per row: copy company data, resolve the location text, set the voucher flag,
                    // and route the PersonaID for the batched person lookup.
                    foreach (var item in data)
                    {

                        // The first client whose ProveedorClienteID equals the row's supplies
                        // company name, tax number and address; with no match those fields keep
                        // the values the procedure returned.
                        var dataProveeodorCliSel = dataProveedorClienteCompleto.Where(p => p.ProveedorClienteID == item.ProveedorClienteID).ToList();

                        if (dataProveeodorCliSel.Count > 0)
                        {
                            item.NombreEmpresa = dataProveeodorCliSel[0].RazonSocial;
                            item.Ruc = dataProveeodorCliSel[0].NroDocumento;
                            item.DireccionEmpresa = dataProveeodorCliSel[0].Direccion;
                        }

                        // The location description is built from the preloaded catalogue through
                        // CNUbigeo, so no query runs per row.
                        item.DescriUbigeoEmpleo = cNUbigeo.mpDevolverDescripcionUbigeoCompleto(item.UbigeoIDDestinoEmpleo, dataUbigeo);

                        // Same voucher rule as the other listings: both file name and extension
                        // must be non-empty.
                        if (!string.IsNullOrEmpty(item.NombreArchivo) && !string.IsNullOrEmpty(item.ExtensionArchivo))
                            item.PresentoVoucher = true;

                        // Staff and external graduates go to the staff ID string; all other person
                        // types go to the student one.
                        if (item.TipoPersonaID == TipoPersona.personal || item.TipoPersonaID == TipoPersona.EgresadoExterno)
                            busquedaIDsPer += item.PersonaID + "|";
                        else
                            busquedaIDsAlu += item.PersonaID + "|";
                    }

                    // Both strings lose their trailing '|'; the order of these two trims does not
                    // matter.
                    if (busquedaIDsAlu.Length > 0)
                        busquedaIDsAlu = busquedaIDsAlu.Substring(0, busquedaIDsAlu.Length - 1);
                    if (busquedaIDsPer.Length > 0)
                        busquedaIDsPer = busquedaIDsPer.Substring(0, busquedaIDsPer.Length - 1);

                    // One lookup per person type, shared by every job-board row.
                    var respPersonal = cNPersonal.mpObtenerPersonasXIDMultiple(busquedaIDsPer);
                    var respAlumno = cNAlumno.mpObtenerAlumnosXIDMultiple(busquedaIDsAlu);

                    // Unlike the general listings, this pass sets name, email and mobile but not
                    // the document number.
                    foreach (var item in data)
                    {
                        switch (item.TipoPersonaID)
                        {
                            case TipoPersona.personal:
                            case TipoPersona.EgresadoExterno:
                                // First staff match wins; the name comes ready-made from
                                // NombreCompletoPersonal.
                                var datos = respPersonal.Where(c => c.PersonalID == item.PersonaID).ToList();
                                if (datos.Count > 0)
                                {
                                    item.NombresCompletosPersona = datos[0].NombreCompletoPersonal;
                                    item.EmailPersona = datos[0].Email;
                                    item.TelefonoMovilPersona = datos[0].TelefonoMovil;
                                    item.EmailPersona = datos[0].Email;
                                }
                                break;
                            default:
                                // Student rows here take the Email field, not EmailInstitucional
                                // as in mpObtenerEventosAll.
                                var datosAlu = respAlumno.Where(c => c.AlumnoID == item.PersonaID).ToList();
                                if (datosAlu.Count > 0)
                                {
                                    // Surnames and names are trimmed and joined with single
                                    // spaces, e.g. "A ", "B", "C " becomes "A B C".
                                    item.NombresCompletosPersona = datosAlu[0].ApellidoPaterno.Trim() + " " +
                                                                    datosAlu[0].ApellidoMaterno.Trim() + " " +
                                                                    datosAlu[0].Nombres.Trim();
                                    item.EmailPersona = datosAlu[0].Email;
                                    item.TelefonoMovilPersona = datosAlu[0].TelefonoMovil;
                                    item.EmailPersona = datosAlu[0].Email;
                                }

                                break;
                        }
                    }

                }
                // The list is returned after the connection is disposed; its rows were fully
                // enriched inside the using block.
                return data;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Lists notice events: the type is fixed to TipoEvento.Aviso, and each row gets the
        /// voucher flag and person contact data through the same two batched lookups.
        /// </summary>
        public async Task<List<ENTGetEventosAll_Result>> mpObtenerAvisosAll(int eventoID, DateTime? fecha)
        {
            try
            {
                CNAlumno cNAlumno = new CNAlumno(appSession);
                CNPersonal cNPersonal = new CNPersonal(appSession);
                string busquedaIDsAlu = string.Empty, busquedaIDsPer = string.Empty;

                List<ENTGetEventosAll_Result> data = new List<ENTGetEventosAll_Result>();

                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only the event ID and date come from the caller; the type is always Aviso.
                    data = _conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll",
                                                    new { @EventoID = eventoID, @TipoEventoID = TipoEvento.Aviso, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // First pass: voucher flag plus routing of PersonaID into the staff or student
                    // ID string.
                    foreach (var item in data)
                    {
                        if (!string.IsNullOrEmpty(item.NombreArchivo) && !string.IsNullOrEmpty(item.ExtensionArchivo))
                            item.PresentoVoucher = true;

                        if (item.TipoPersonaID == TipoPersona.personal || item.TipoPersonaID == TipoPersona.EgresadoExterno)
                            busquedaIDsPer += item.PersonaID + "|";
                        else
                            busquedaIDsAlu += item.PersonaID + "|";
                    }

                    // Trailing separators are removed so the lookups receive, e.g., "4|9".
                    if (busquedaIDsAlu.Length > 0)
                        busquedaIDsAlu = busquedaIDsAlu.Substring(0, busquedaIDsAlu.Length - 1);
                    if (busquedaIDsPer.Length > 0)
                        busquedaIDsPer = busquedaIDsPer.Substring(0, busquedaIDsPer.Length - 1);

                    // The staff and student lookups run once each, whatever the number of notices.
                    var respPersonal = cNPersonal.mpObtenerPersonasXIDMultiple(busquedaIDsPer);
                    var respAlumno = cNAlumno.mpObtenerAlumnosXIDMultiple(busquedaIDsAlu);

                    // Copies name, email and mobile from the first matching person; notices, like
                    // job-board rows, do not get a document number.
                    foreach (var item in data)
                    {
                        switch (item.TipoPersonaID)
                        {
                            case TipoPersona.personal:
                            case TipoPersona.EgresadoExterno:
                                var datos = respPersonal.Where(c => c.PersonalID == item.PersonaID).ToList();
                                if (datos.Count > 0)
                                {
                                    item.NombresCompletosPersona = datos[0].NombreCompletoPersonal;
                                    item.EmailPersona = datos[0].Email;
                                    item.TelefonoMovilPersona = datos[0].TelefonoMovil;
                                    item.EmailPersona = datos[0].Email;
                                }
                                break;
                            default:
                                var datosAlu = respAlumno.Where(c => c.AlumnoID == item.PersonaID).ToList();
                                if (datosAlu.Count > 0)
                                {
                                    item.NombresCompletosPersona = datosAlu[0].ApellidoPaterno.Trim() + " " +
                                                                    datosAlu[0].ApellidoMaterno.Trim() + " " +
                                                                    datosAlu[0].Nombres.Trim();
                                    // Student notices use the Email field, as the job-board
                                    // listing does.
                                    item.EmailPersona = datosAlu[0].Email;
                                    item.TelefonoMovilPersona = datosAlu[0].TelefonoMovil;
                                    item.EmailPersona = datosAlu[0].Email;
                                }
                                break;
                        }
                    }

                }
                // Returned rows keep the procedure's order; nothing is sorted or de-duplicated.
                return data;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Obtiene los eventos registados en el sistema
        /// </summary>
        /// <param name="eventoID"></param>
        /// <param name="tipoEventoID"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public List<ENTGetEventosAll_Result> mpObtenerEventosActivos(int eventoID, string tipoEventoID, DateTime? fecha)
        {
            // Returns what is visible now: non-end-of-semester events active at this moment,
            // followed by end-of-semester events whose study plan the logged-in user is enrolled
            // in. Unlike the other listings, it reads the _Todos procedure and does no person
            // enrichment.
            try
            {
                // respGeneral holds the raw rows, dataGeneral the current general events,
                // dataAvisos the plan-matched end-of-semester events, and respTotal is the
                // concatenation returned.
                List<ENTGetEventosAll_Result> respTotal = new List<ENTGetEventosAll_Result>();
                List<ENTGetEventosAll_Result> respGeneral = new List<ENTGetEventosAll_Result>();
                List<ENTGetEventosAll_Result> dataGeneral = new List<ENTGetEventosAll_Result>();
                List<ENTGetEventosAll_Result> dataAvisos = new List<ENTGetEventosAll_Result>();
                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The raw result is read once and then split in memory into the two groups
                    // below.
                    respGeneral.AddRange(_conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll_Todos",
                                                    new { @EventoID = eventoID, @TipoEventoID = tipoEventoID, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList());


                    #region Filtrar eventos vigentes - diferente a fin de semestre

                    // Every type except FinSemestre is treated as a general event.
                    dataGeneral = respGeneral.ToList().Where(c => c.TipoEventoID != TipoEvento.FinSemestre).ToList();
                    // Activity is judged against DateTime.Now, not the fecha argument; both ends
                    // are inclusive, so an event starting and ending exactly now is kept.
                    dataGeneral = dataGeneral.ToList().Where(c => c.FechaInicio <= DateTime.Now && c.FechaFin >= DateTime.Now).ToList();
                    #endregion

                    #region Filtrar eventos segun plan de estudio del alumno
                    // End-of-semester events skip the date filter above and are kept only when the
                    // user's enrolment matches their plan.
                    var eventosAvisos = respGeneral.ToList().Where(c => c.TipoEventoID == TipoEvento.FinSemestre).ToList();
                    // When there are no end-of-semester events, the enrolment query is skipped
                    // entirely.
                    if (eventosAvisos.Count > 0)
                    {
                        List<int> planestudios = new List<int>();
                        // One PlanEstudiosID per end-of-semester event; duplicates are kept, e.g.
                        // two events on plan 10 give [10, 10].
                        foreach (var item in eventosAvisos)
                        {
                            planestudios.Add(item.PlanEstudiosID);
                        }

                        // The enrolment lookup uses the session's UsuarioID as PersonaID, so it
                        // always reflects the logged-in user.
                        var dataAlumno = _conexion.Query<ENTMatricula>(sql: "Pro_ObtenerMatriculaAlumnoSegunPlan",
                                             param: new { @PlanEstudiosID = planestudios, @PersonaID = appSession.UsuarioID }).ToList();
                        // With no enrolment rows, dataAvisos stays empty and only general events
                        // are returned.
                        if (dataAlumno.Count > 0)
                        {
                            // For each enrolment, the first end-of-semester event with the same
                            // plan is added. With events A (plan 10), B (plan 10) and C (plan 20),
                            // and one enrolment in plan 10, only A is added; two enrolment rows
                            // for plan 10 would add A twice.
                            foreach (var itemAlumno in dataAlumno)
                            {
                                var eventoEncontrado = eventosAvisos.ToList().Where(e => e.PlanEstudiosID == itemAlumno.PlanEstudiosID).ToList();
                                if (eventoEncontrado.Count > 0)
                                    dataAvisos.Add(eventosAvisos.ToList().Where(p => p.PlanEstudiosID == itemAlumno.PlanEstudiosID).ToList()[0]);

                            }
                        }

                    }
                    #endregion

                    // General events come first in the result and plan-matched end-of-semester
                    // events after them.
                    respTotal.AddRange(dataGeneral);
                    respTotal.AddRange(dataAvisos);
                }
                // Returned after the connection is disposed; no DB objects are held by the list.
                return respTotal;

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds the image address for an event by appending the stored file name, or
        /// "default-image.jpg" when there is none, to the session's UrlStorage.
        /// </summary>
        public string mpObtenerRutaImagenEvento(int eventoID)
        {
            try
            {
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // QuerySingleOrDefault gives null when the procedure returns no row and throws
                    // when it returns more than one.
                    string nombreFoto = _conexion.QuerySingleOrDefault<string>("Pro_ObtenerEventoImagenPrincipal", new { @EventoID = eventoID });
                    // No separator is inserted, so UrlStorage must already end with the one the
                    // address needs; a null or empty name falls back to the default image file.
                    return appSession.UrlStorage + (string.IsNullOrEmpty(nombreFoto) ? "default-image.jpg" : nombreFoto);
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the events of a type and date that belong to one person. It loads every matching
        /// event first and filters by PersonaID in memory afterwards.
        /// </summary>
        public List<ENTGetEventosAll_Result> mpObtenerEventosAllXPersona(int eventoID, int personaID, string tipoEventoID, DateTime? fecha)
        {
            try
            {
                List<ENTGetEventosAll_Result> data = new List<ENTGetEventosAll_Result>();
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    data = _conexion.Query<ENTGetEventosAll_Result>("Pro_ObtenerEventoConcatenadoAll_Todos",
                                                    new { @EventoID = eventoID, @TipoEventoID = tipoEventoID, @Fecha = fecha, @EmpresaID = appSession.EmpresaID },
                                                   commandType: System.Data.CommandType.StoredProcedure).ToList();

                    // The voucher flag is set on all rows before the person filter; only the kept
                    // ones are returned.
                    foreach (var item in data)
                    {
                        if (!string.IsNullOrEmpty(item.NombreArchivo) && !string.IsNullOrEmpty(item.ExtensionArchivo))
                            item.PresentoVoucher = true;
                    }

                    // Equality on PersonaID alone; the person type is not compared, so a staff
                    // member and a student sharing an ID would both match.
                    data = data.Where(e => e.PersonaID == personaID).ToList();
                }
                return data;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// Reduces a list to one row per EventoID, keeping the first row of each group in input
        /// order, then sorts ascending by EventoID.
        /// </summary>
        public List<ENTGetEventosAll_Result> mpObtenerEventosAllDistinct(List<ENTGetEventosAll_Result> datos)
        {
            // For input (7,a), (3,b), (7,c) the result is (3,b), (7,a). A null list makes GroupBy
            // throw ArgumentNullException; an empty list returns an empty list.
            datos = datos.GroupBy(eve => new { eve.EventoID }).Select(grupo => grupo.FirstOrDefault()).OrderBy(o => o.EventoID).ToList();

            return datos;
        }

        /// <summary>
        /// Obtiene el análisis de la bolsa de trabajo
        /// </summary>
        /// <returns></returns>
        public async Task<List<ENTEventoDetalleAnalisisDTO>> ObtenerAnalisisBolsaTrabajo()
        {
            // Unlike the other readers, this one wraps any failure in a new Exception whose
            // message starts with a fixed text and code, keeping the original as InnerException.
            try
            {
                CNUbigeo cNUbigeo = new CNUbigeo(appSession);

                // The full location catalogue is loaded once; each of the three lookups per row
                // below searches this list.
                List<ENTUbigeo> dataUbigeo = cNUbigeo.mpObtenerUbigeoCompleto();

                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Only EmpresaID is sent, so the analysis covers every job-board record of the
                    // company.
                    var dataEvnetoUser = await _conexion.QueryAsync<ENTEventoDetalleAnalisisDTO>("Pro_AnalisisEventoBolsaTrabajo"
                                                    , new { @EmpresaID = appSession.EmpresaID });

                    // Each row gets department, province and district names resolved from the same
                    // UbigeoIDDestinoEmpleo, one call per level.
                    foreach (var item in dataEvnetoUser)
                    {
                        item.Departamento = cNUbigeo.mpDevolverDescripcionSegunTipo(item.UbigeoIDDestinoEmpleo, dataUbigeo, CNEnumeraciones.enNombreUbigeo.enDepartamento);
                        item.Provincia = cNUbigeo.mpDevolverDescripcionSegunTipo(item.UbigeoIDDestinoEmpleo, dataUbigeo, CNEnumeraciones.enNombreUbigeo.enProvincia);
                        item.Distrito = cNUbigeo.mpDevolverDescripcionSegunTipo(item.UbigeoIDDestinoEmpleo, dataUbigeo, CNEnumeraciones.enNombreUbigeo.enDistrito);
                    }

                    // ToList returns the rows that were mutated in the loop above.
                    return dataEvnetoUser.ToList();
                }
            }
            catch (Exception ex)
            {
                // The message is the fixed prefix plus the original message, e.g. "...PGF-001
                // Timeout expired"; callers that need the SQL error must read InnerException.
                throw new Exception("Ocurrió un error al obtener datos PGF-001 " + ex.Message, ex);
            }
        }

        #endregion

        #region Validaciones
        /// <summary>
        /// Stores an uploaded file name for an event, either as its voucher or as its image, and
        /// reports failure through ErrorMsg instead of throwing.
        /// </summary>
        public bool mlActualizarUrlArchivos(int eventoID, CNEnumeraciones.enTiposContenidoEvento tipoContenido, string nombreYExtensionArchivo)
        {
            // ErrorMsg is cleared first, so after a false return it holds only this call's
            // message.
            appSession.ErrorMsg.Clear();
            try
            {
                // A null or empty name is replaced by the default image name, even when the
                // content type is Voucher.
                if (string.IsNullOrEmpty(nombreYExtensionArchivo))
                    nombreYExtensionArchivo = "default-image.jpg";

                using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The name is trimmed before saving, so "  foto.png " is stored as "foto.png".
                    var parametros = new { @NombreArchivo = nombreYExtensionArchivo.Trim(), @EventoID = eventoID };
                    // Only Voucher goes to the voucher procedure; every other content type updates
                    // the event image.
                    if (tipoContenido == CNEnumeraciones.enTiposContenidoEvento.Voucher)
                    {
                        _conexion.Execute("Pro_ActualizarNombreVoucherEvento", parametros);
                    }
                    else
                    {
                        _conexion.Execute("Pro_ActualizarNombreImagenEvento", parametros);
                    }

                }
                return true;
            }
            catch (Exception ex)
            {
                // Takes the inner exception's message when there is one, going only one level
                // deep; otherwise the exception's own message.
                var a = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(a);
                return false;
            }
        }
        /// <summary>
        /// Elmina el evento seleccionado para su eliminacion l
        /// </summary>
        /// <param name="eventoID"></param>
        /// <returns></returns>
        public bool mpEliminarEvento(int eventoID)
        {
            // Deletes an event through the procedure. Errors are appended to ErrorMsg without
            // clearing it, so earlier messages on the session stay ahead of this one.
            try
            {
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _conexion.Execute("Pro_EliminarEvento",
                        new { @EventoID = eventoID });
                }

                return true;
            }
            catch (Exception ex)
            {
                var a = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(a);
                return false;
            }
        }

        /// <summary>
        /// Elimina el evento detalle
        /// </summary>
        /// <param name="eventoDetalleID"></param>
        /// <returns></returns>
        public bool mlEliminarEventoDetalle(int eventoDetalleID)
        {
            // Deletes one event detail row; on failure returns false and appends the message to
            // ErrorMsg.
            try
            {
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The explicit Open is not needed for the Execute to work, since Dapper opens
                    // a closed connection itself; the using block still closes it.
                    _conexion.Open();
                    _conexion.Execute("Pro_EliminarEventoDetalle",
                        new { @EventoDetalleID = eventoDetalleID });
                }

                return true;
            }
            catch (Exception ex)
            {
                var a = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(a);
                return false;
            }
        }

        /// <summary>
        /// Sets the event's status to Activado through the shared status procedure;
        /// mpDesactivarEvento calls the same procedure with the opposite value.
        /// </summary>
        public bool mpActivarEvento(int eventoID)
        {
            try
            {
                using (IDbConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The enum value is sent as the status parameter, so its numeric value must
                    // match what the procedure expects.
                    _conexion.Execute("Pro_ActualizarEstadoEvento",
                        new { @Estado = (CPE.Enums.Evento.Estado.Activado), @EventoID = eventoID });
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
        /// Sets the event's status to Desactivado; failures append one message to ErrorMsg and
        /// return false.
        /// </summary>
        public bool mpDesactivarEvento(int eventoID)
        {
            try
            {

                using (IDbConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Same procedure and parameters as activation; only the Estado value differs.
                    _conexion.Execute("Pro_ActualizarEstadoEvento",
                        new { @Estado = CPE.Enums.Evento.Estado.Desactivado, @EventoID = eventoID });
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
        /// Checks a general event before saving and collects every failing rule rather than
        /// stopping at the first, so the UI can show them all at once.
        /// </summary>
        public bool mlValidarDatos(ENTGetEventosAll_Result evento)
        {
            // Clearing here makes the count test at the end reflect only this validation run.
            appSession.ErrorMsg.Clear();

            // Null and empty type IDs are rejected alike; whitespace-only values pass.
            if (string.IsNullOrEmpty(evento.TipoEventoID))
                appSession.ErrorMsg.Add("No se ha seleccionado el tipo de evento");

            if (string.IsNullOrEmpty(evento.Titulo))
                appSession.ErrorMsg.Add("El título no puede estar vacío");


            if (string.IsNullOrEmpty(evento.Descripcion))
                appSession.ErrorMsg.Add("La descripción no puede estar vacía");

            // A voucher can only be requested when interest registration is enabled. With
            // SubirVoucherPago true, BotonInteres false and PrecioEvento 0, this rule and the
            // price rule below both add a message, giving two errors.
            if (evento.SubirVoucherPago && !evento.BotonInteres)
                appSession.ErrorMsg.Add("No se ha podido registrar el evento, si se habilita la opción de recibir voucher de pago debe ser requerido la inscripción del interesado");

            // A requested voucher needs a price above zero; without a voucher the price is not
            // checked.
            if (evento.SubirVoucherPago && evento.PrecioEvento <= 0)
                appSession.ErrorMsg.Add("Debe indicar el costo del evento");

            // Returns false when any rule added a message; the messages stay in ErrorMsg for the
            // caller.
            if (appSession.ErrorMsg.Count > 0) return false;
            return true;
        }

        /// <summary>
        /// Validates, then inserts when EventoID is 0 or updates otherwise. The update procedure
        /// depends on whether the event is a job-board posting.
        /// </summary>
        public bool mpGrabarEvento(ENTGetEventosAll_Result evento)
        {
            // When validation fails no connection is opened, and ErrorMsg keeps the validation
            // messages.
            if (mlValidarDatos(evento))
            {
                try
                {
                    using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // EventoID 0 means a new event; any other value, including a negative one,
                        // takes the update path.
                        if (evento.EventoID == 0)
                        {
                            // The insert sends company, position, schedule and salary fields
                            // together with voucher and price, for every event type.
                            _conexion.Execute("Pro_GrabarEvento"
                                , new
                                {
                                    @TipoEventoID = evento.TipoEventoID,
                                    @Titulo = evento.Titulo,
                                    @Descripcion = evento.Descripcion,
                                    @FechaInicio = evento.FechaInicio,
                                    @FechaFin = evento.FechaFin,
                                    @ProveedorClienteID = evento.ProveedorClienteID,
                                    @Cargo = evento.Cargo,
                                    @Horario = evento.Horario,
                                    @Sueldo = evento.Sueldo,
                                    @BotonInteres = evento.BotonInteres,
                                    @SubirVoucherPago = evento.SubirVoucherPago,
                                    @PrecioEvento = evento.PrecioEvento,
                                    @UsuarioID = appSession.UsuarioID,
                                    @EmpresaID = appSession.EmpresaID
                                }
                                , commandType: System.Data.CommandType.StoredProcedure);
                        }
                        else
                        {
                            // Non-job-board events are updated without company, position, schedule
                            // or salary fields.
                            if (evento.TipoEventoID != TipoEvento.BolsaTrabajo)
                            {
                                _conexion.Execute("Pro_ActualizarEvento"
                                    , new
                                    {
                                        @EventoID = evento.EventoID,
                                        @Titulo = evento.Titulo,
                                        @Descripcion = evento.Descripcion,
                                        @FechaInicio = evento.FechaInicio,
                                        @FechaFin = evento.FechaFin,
                                        @BotonInteres = evento.BotonInteres,
                                        @SubirVoucherPago = evento.SubirVoucherPago,
                                        @PrecioEvento = evento.PrecioEvento,
                                        @UsuarioID = appSession.UsuarioID,
                                        @EmpresaID = appSession.EmpresaID
                                    }
                                    , commandType: System.Data.CommandType.StoredProcedure);

                            }
                            else
                            {
                                // Job-board updates send company, position, schedule and salary
                                // but not voucher or price.
                                _conexion.Execute("Pro_ActualizarEventoAviso"
                                         , new
                                         {
                                             @EventoID = evento.EventoID,
                                             @Titulo = evento.Titulo,
                                             @Descripcion = evento.Descripcion,
                                             @FechaInicio = evento.FechaInicio,
                                             @FechaFin = evento.FechaFin,
                                             @ProveedorClienteID = evento.ProveedorClienteID,
                                             @Cargo = evento.Cargo,
                                             @Horario = evento.Horario,
                                             @Sueldo = evento.Sueldo,
                                             @BotonInteres = evento.BotonInteres,
                                             @UsuarioID = appSession.UsuarioID,
                                             @EmpresaID = appSession.EmpresaID
                                         }
                                         , commandType: System.Data.CommandType.StoredProcedure);
                            }

                        }

                    }

                    // True means the procedure ran without throwing; the number of affected rows
                    // is not checked.
                    return true;
                }
                catch (Exception ex)
                {
                    // A database failure adds its message after any left in ErrorMsg; validation
                    // succeeded, so none came from this run.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else return false;

        }

        /// <summary>
        /// Records one person's entry against an event (type, ID, comment and viewed flag). Errors
        /// are appended to ErrorMsg without clearing it.
        /// </summary>
        public bool mpGrabarEventoDetalle(ENTEventoDetalle evento)
        {
            try
            {
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The comment is taken from ComentarioPersona and sent as the Comentario
                    // parameter.
                    _conexion.Execute("Pro_GrabarEventoDetalle"
                        , new
                        {
                            @EventoID = evento.EventoID,
                            @TipoPersonaID = evento.TipoPersonaID,
                            @PersonaID = evento.PersonaID,
                            @Comentario = evento.ComentarioPersona,
                            @Visualizado = evento.Visualizado,
                        }
                        , commandType: System.Data.CommandType.StoredProcedure);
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
        /// Validates a job-board posting: title, description and a date range in which the end is
        /// strictly after the start.
        /// </summary>
        public bool mlValidarDatosBolsaTrabajo(ENTEventoBolsaTrabajo evento)
        {
            // Starts from an empty error list so the final count covers only these rules.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(evento.Titulo))
                appSession.ErrorMsg.Add("El título no puede estar vacío");


            if (string.IsNullOrEmpty(evento.Descripcion))
                appSession.ErrorMsg.Add("La descripción no puede estar vacía");

            // Equal dates and an end date before the start are separate rules; at most one of the
            // two can fire for a given pair.
            if (evento.FechaInicio == evento.FechaFin)
                appSession.ErrorMsg.Add("La fecha de inicio y de fin no deben ser iguales");

            // Example: start on day 10 and end on day 8 adds only this message; start and end both
            // on day 10 add only the equality message above.
            if (evento.FechaFin < evento.FechaInicio)
                appSession.ErrorMsg.Add("La fecha de fin no puede ser menor a la fecha de inicio del anuncio");

            if (appSession.ErrorMsg.Count > 0) return false;
            return true;
        }

        /// <summary>
        /// Graba un evento creado por la DBI o usuario desde la bolsa de trabajo
        /// </summary>
        /// <param name="evento"></param>
        /// <returns></returns>
        public async Task<bool> mpGrabarBolsaTrabajo(ENTEventoBolsaTrabajo evento)
        {
            // Creates or updates a job-board posting. A new posting with no company ID first
            // creates the company, then inserts the event with that ID.
            if (mlValidarDatosBolsaTrabajo(evento))
            {
                try
                {
                    // Only the insert path can create a company; an update with ProveedorClienteID
                    // 0 sends 0 as it is.
                    if (evento.EventoID == 0)
                    {
                        using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // A zero ProveedorClienteID means the company typed in the form is not
                            // yet in the client/supplier list.
                            if (evento.ProveedorClienteID == 0)
                            {
                                // QuerySingleAsync needs the procedure to return exactly one row
                                // whose first column is the new ID; zero rows or more than one row
                                // throws and the event is not inserted.
                                var afectadoProvCli = await _conexion.QuerySingleAsync<int>("Pro_GrabarProveedorCliente"
                                                , new
                                                {
                                                    @NombreCompletoORazonSocial = evento.NombreEmpresa,
                                                    @Direccion = evento.DireccionEmpresa,
                                                    @NroDocumento = evento.Ruc,
                                                    @TipoPersonaCEOEmpresaSN = CNEnumeraciones.enRepresentanteOEmpresa.PersonaEmpresa,
                                                    @EmpresaID = appSession.EmpresaID
                                                });

                                // The new ID is written onto the caller's object, so it stays
                                // there even if the event insert below fails, and a retry with the
                                // same object reuses that company instead of creating another.
                                evento.ProveedorClienteID = afectadoProvCli;
                            }


                            // The insert always uses type BolsaTrabajo and includes the location,
                            // unlike mpGrabarEvento's insert.
                            _conexion.Execute("Pro_GrabarEvento"
                                                , new
                                                {
                                                    @TipoEventoID = TipoEvento.BolsaTrabajo,
                                                    @Titulo = evento.Titulo,
                                                    @Descripcion = evento.Descripcion,
                                                    @FechaInicio = evento.FechaInicio,
                                                    @FechaFin = evento.FechaFin,
                                                    @Cargo = evento.Cargo,
                                                    @Horario = evento.Horario,
                                                    @ProveedorClienteID = evento.ProveedorClienteID,
                                                    @NombreEmpresa = evento.NombreEmpresa,
                                                    @UbigeoIDDestinoEmpleo = evento.UbigeoIDDestinoEmpleo,
                                                    @Sueldo = evento.Sueldo,
                                                    @BotonInteres = evento.BotonInteres,
                                                    @UsuarioID = appSession.UsuarioID,
                                                    @EmpresaID = appSession.EmpresaID
                                                });
                        }
                    }
                    else
                    {
                        // Updates reuse the ProveedorClienteID already on the object and never
                        // create a company.
                        using (SqlConnection _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // The update sends the job location too, as the insert does.
                            _conexion.Execute("Pro_ActualizarBolsaTrabajo"
                                                , new
                                                {
                                                    @EventoID = evento.EventoID,
                                                    @Titulo = evento.Titulo,
                                                    @Descripcion = evento.Descripcion,
                                                    @FechaInicio = evento.FechaInicio,
                                                    @FechaFin = evento.FechaFin,
                                                    @Cargo = evento.Cargo,
                                                    @Horario = evento.Horario,
                                                    @ProveedorClienteID = evento.ProveedorClienteID,
                                                    @NombreEmpresa = evento.NombreEmpresa,
                                                    @UbigeoIDDestinoEmpleo = evento.UbigeoIDDestinoEmpleo,
                                                    @Sueldo = evento.Sueldo,
                                                    @BotonInteres = evento.BotonInteres,
                                                    @UsuarioID = appSession.UsuarioID,
                                                    @EmpresaID = appSession.EmpresaID
                                                });

                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    var a = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                    appSession.ErrorMsg.Add(a);
                    return false;
                }
            }
            else return false;
        }

        /// <summary>
        /// Marks one event detail as hired; only EventoDetalleID is sent, so the other fields of
        /// the object are ignored.
        /// </summary>
        public bool mpGrabarContratadoSN(ENTEventoDetalle eventoDetalle)
        {
            try
            {
                using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The procedure receives no flag value, so this call can only set the hired
                    // state, never clear it.
                    _conexion.Execute("Pro_ActualizarEventoDetalleContratado",
                        new { @EventoDetalleID = eventoDetalle.EventoDetalleID });
                }

                return true;
            }
            catch (Exception ex)
            {
                var a = ex.InnerException == null ? ex.Message : ex.InnerException.Message;
                appSession.ErrorMsg.Add(a);
                return false;
            }
        }

        /// <summary>
        /// Validates a notice: title, description, strictly ordered dates, and a price above zero
        /// when a voucher is requested.
        /// </summary>
        public bool mlValidarDatosAviso(ENTEventoAviso evento)
        {
            // Clears earlier messages so the count below reflects only this run.
            appSession.ErrorMsg.Clear();

            if (string.IsNullOrEmpty(evento.Titulo))
                appSession.ErrorMsg.Add("El título no puede estar vacío");


            if (string.IsNullOrEmpty(evento.Descripcion))
                appSession.ErrorMsg.Add("La descripción no puede estar vacía");

            // As in the job-board rules, equal dates and a reversed range each produce their own
            // message.
            if (evento.FechaInicio == evento.FechaFin)
                appSession.ErrorMsg.Add("La fecha de inicio y de fin no deben ser iguales");

            if (evento.FechaFin < evento.FechaInicio)
                appSession.ErrorMsg.Add("La fecha de fin no puede ser menor a la fecha de inicio del anuncio");

            // Price is checked only when a voucher is requested; mpGrabarAviso later zeroes the
            // price when it is not.
            if (evento.SubirVoucherPago && evento.PrecioEvento <= 0)
                appSession.ErrorMsg.Add("Debe indicar el precio del evento");

            if (appSession.ErrorMsg.Count > 0) return false;
            return true;
        }

        /// <summary>
        /// Validates a notice, forces its price to 0 when no voucher is requested, then inserts it
        /// as an Aviso or updates it by EventoID.
        /// </summary>
        public bool mpGrabarAviso(ENTEventoAviso evento)
        {
            // Failed validation returns false without touching the database, and ErrorMsg keeps
            // the rule messages.
            if (mlValidarDatosAviso(evento))
            {
                try
                {
                    // Runs after validation and changes the caller's object: a notice with price
                    // 50 and no voucher is saved, and left, with price 0.
                    if (!evento.SubirVoucherPago)
                        evento.PrecioEvento = 0;

                    // EventoID 0 takes the insert path; any other value updates that event.
                    if (evento.EventoID == 0)
                    {

                        using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // The insert always uses type Aviso and sends the target audience and
                            // study plan that mpObtenerEventosActivos later matches against
                            // enrolment.
                            _conexion.Execute("Pro_GrabarEventoAviso"
                                        , new
                                        {
                                            @TipoEventoID = TipoEvento.Aviso,
                                            @Titulo = evento.Titulo,
                                            @DirigidoA = evento.DirigidoA,
                                            @Descripcion = evento.Descripcion,
                                            @FechaInicio = evento.FechaInicio,
                                            @FechaFin = evento.FechaFin,
                                            @PrecioEvento = evento.PrecioEvento,
                                            @BotonInteres = evento.BotonInteres,
                                            @SubirVoucherPago = evento.SubirVoucherPago,
                                            @PlanEstudiosID = evento.PlanEstudiosID,
                                            @UsuarioID = appSession.UsuarioID,
                                            @EmpresaID = appSession.EmpresaID
                                        });
                        }
                    }

                    else
                    {
                        using (var _conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                        {
                            // The update sends the same fields as the insert, plus EventoID, but
                            // never changes the event type.
                            _conexion.Execute("Pro_ActualizarAviso"
                                        , new
                                        {
                                            @Titulo = evento.Titulo,
                                            @DirigidoA = evento.DirigidoA,
                                            @Descripcion = evento.Descripcion,
                                            @FechaInicio = evento.FechaInicio,
                                            @FechaFin = evento.FechaFin,
                                            @PrecioEvento = evento.PrecioEvento,
                                            @BotonInteres = evento.BotonInteres,
                                            @SubirVoucherPago = evento.SubirVoucherPago,
                                            @PlanEstudiosID = evento.PlanEstudiosID,
                                            @UsuarioID = appSession.UsuarioID,
                                            @EmpresaID = appSession.EmpresaID,
                                            @EventoID = evento.EventoID
                                        });
                        }
                    }

                    // True only after the procedure ran without throwing; affected rows are not
                    // checked.
                    return true;
                }
                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else return false;

        }

        #endregion

    }
}
