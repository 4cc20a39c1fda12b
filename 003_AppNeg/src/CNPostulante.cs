/*
 * Reads, lists, validates and saves admission applicants through Dapper stored-procedure calls,
 * each on a new SQL Server connection whose string comes from the session's EmpresaID. The
 * AppSession passed to the constructor is the shared state: it supplies company, branch and user
 * IDs to every procedure and collects error messages, which callers read after a method returns
 * false. Read methods shape rows in memory: the full name, the latest application, lookup
 * descriptions, and document and free-enrollment flags. Save methods group their writes in one
 * transaction. mpGrabarPostulanteWeb first calls mlValidarDatos, which clears ErrorMsg, and, for
 * one company, posts the applicant to an external HTTP API before committing.
 */
using PeldeZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace AppNeg
{
    public partial class CNPostulante
    {
        /// <summary>
        /// Backing field for appSession. Every method reads EmpresaID, SucursalID, UsuarioID or
        /// ErrorMsg from it, so it must be set before any call; the constructor sets it.
        /// </summary>
        private AppSession appSessionValue;
        /// <summary>
        /// callApiTORROREX declares its own local client, which hides this field inside that
        /// method.
        /// </summary>
        public HttpClient client = new HttpClient();
        // Codes named like ENTSistemaParametro's: the constant's name without its "en" prefix.
        private const string enActualizarMatriculaReEnt = "ActualizarMatriculaReEnt";
        /// <summary>
        /// Group name passed to CNTablaGenerica in mlObtenerDocumentosPostulante. Entries in that
        /// group whose Valor equals one of the next two codes drive the document flags and counts.
        /// </summary>
        private const string enParametrosDocumentosQueHabilitaMatricula = "ParametrosDocumentosQueHabilitaMatricula";
        /// <summary>
        /// The number of group entries with this Valor is the number of received documents needed
        /// for DocumentacionCompleta, and any such entry marks the ReEnt rows Obligatorio.
        /// </summary>
        private const string enHabilitaMatriculaReEnt = "HabilitaMatriculaReEnt";
        /// <summary>
        /// Group entries with this Valor mark the ReEnt rows ObligatorioExtremo. Their count is
        /// compared with the number of missing ReEnt rows to decide MatriculaLibre.
        /// </summary>
        private const string enHabilitaMatriculaLibre = "HabilitaMatriculaLibre";

        /// <summary>
        /// The session is stored as given, with no null check, and this class never replaces it.
        /// </summary>
        public CNPostulante(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Other CN classes created here, such as CNSistema, CNUbigeo and CNMatricula, receive this
        /// same session object.
        /// </summary>
        public AppSession appSession
        {
            get { return appSessionValue; }
            set { appSessionValue = value; }
        }

        /// <summary>
        /// Builds an ENTPostulante from one applicant row and then fills admission, state, career
        /// and grade from that applicant's highest-numbered application. If no row matches, it
        /// returns a new, empty ENTPostulante rather than null. The stored procedure is searched
        /// with postulanteID, tipoDocumentoID and nroDocumento, plus the session company.
        /// </summary>
        public ENTPostulante mpObtenerPostulantePorIDDT(int postulanteID, Int16 tipoDocumentoID, string nroDocumento, Int16 admisionID)
        {
            ENTPostulante entidad = new ENTPostulante();
            ENTGetPostulantesAll_Result ENTPostulanteAll = new ENTGetPostulantesAll_Result();
            List<ENTGetAdmisionPostulanteCarrera_Result> entidadCarrera;

            // The connection is opened by Dapper and disposed at the end of this block, before the
            // ubigeo and application lookups below open their own connections.
            using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new { PostulanteID = postulanteID, TipoDocumentoID = tipoDocumentoID, NroDocumento = nroDocumento, Empresa = appSession.EmpresaID };
                // SingleOrDefault gives null for no rows, which skips all mapping below, and
                // throws InvalidOperationException if the procedure returns more than one row.
                ENTPostulanteAll = connDapper.Query<ENTGetPostulantesAll_Result>("Admision.PostulanteConsultarSP", query, commandType: CommandType.StoredProcedure).SingleOrDefault();
            }
            CNSistema cnsistema = new CNSistema(appSession);

            if (ENTPostulanteAll != null) //CARGO AL OBJETO CABECERA
            {
                entidad.PostulanteID = ENTPostulanteAll.PostulanteID;
                entidad.ApellidoPaterno = ENTPostulanteAll.ApellidoPaterno;
                entidad.ApellidoMaterno = ENTPostulanteAll.ApellidoMaterno;
                entidad.Nombres = ENTPostulanteAll.Nombres;
                // Each part is trimmed and the parts are joined by single spaces, so "PEREZ ", "
                // GOMEZ" and "ANA" give "PEREZ GOMEZ ANA". All three source fields must be
                // non-null here, or Trim throws.
                entidad.NombresCompletosPostulante = ENTPostulanteAll.ApellidoPaterno.Trim() + " " + ENTPostulanteAll.ApellidoMaterno.Trim() + " " + ENTPostulanteAll.Nombres.Trim();
                entidad.Sexo = ENTPostulanteAll.Sexo;
                entidad.EstadoCivil = ENTPostulanteAll.EstadoCivil;
                entidad.TipoDocumentoID = ENTPostulanteAll.TipoDocumentoID;
                entidad.NroDocumento = ENTPostulanteAll.NroDocumento;
                // Convert.ToDateTime turns a null source into DateTime.MinValue rather than
                // leaving the date empty.
                entidad.FechaNacimiento = Convert.ToDateTime(ENTPostulanteAll.FechaNacimiento);
                entidad.LugarNacimiento = ENTPostulanteAll.LugarNacimiento;
                entidad.TelefonoMovil = ENTPostulanteAll.TelefonoMovil;
                entidad.TelefonoAlternativo = ENTPostulanteAll.TelefonoAlternativo;
                entidad.Email = ENTPostulanteAll.Email;
                entidad.DireccionDomicilio = ENTPostulanteAll.DireccionDomicilio;
                entidad.PaisIDNacionalidad = ENTPostulanteAll.PaisIDNacionalidad;
                // Convert returns 0 for a null source, so a missing language, medium or
                // institution becomes 0. A value outside the Int16 or byte range throws
                // OverflowException and aborts the whole read.
                entidad.IdiomaMaternoID = Convert.ToInt16(ENTPostulanteAll.IdiomaMaternoID);
                entidad.MedioComunicacionID = Convert.ToByte(ENTPostulanteAll.MedioComunicacionID);
                entidad.InstitucionProcedenciaID = Convert.ToInt32(ENTPostulanteAll.InstitucionProcedenciaID);
                entidad.NombreInstitucion = ENTPostulanteAll.NombreInstitucion;
                entidad.UbigeoIDDireccion = ENTPostulanteAll.UbigeoIDDireccion;
                CNUbigeo objUbigeo = new CNUbigeo(appSession);
                // The ubigeo description is resolved through CNUbigeo from the code just copied,
                // and needs a second query.
                entidad.DescriUbigeoDireccion = objUbigeo.mpDevolverDescripcionUbigeoCompleto(entidad.UbigeoIDDireccion);
                entidad.HobbieID = Convert.ToByte(ENTPostulanteAll.HobbieID);
                entidad.TipoGestionID = ENTPostulanteAll.TipoGestionID;
                entidad.NombreInstitucion = ENTPostulanteAll.NombreInstitucion;
                entidad.ModalidadAdmisionID = Convert.ToByte(ENTPostulanteAll.ModalidadAdmisionID);
                entidad.ModalidadAdmisionExoneracionID = Convert.ToByte(ENTPostulanteAll.ModalidadAdmisionExoneracionID);
                entidad.AnioEgreso = Convert.ToInt16(ENTPostulanteAll.AnioEgreso);
                entidad.ApoderadoTipoDocumentoID = ENTPostulanteAll.ApoderadoTipoDocumentoID;
                entidad.ApoderadoNroDocumento = ENTPostulanteAll.ApoderadoNroDocumento;
                entidad.ApoderadoTipoPersonaID = ENTPostulanteAll.ApoderadoTipoPersonaID;
                entidad.ApoderadoDestriTipoPersona = ENTPostulanteAll.ApoderadoDestriTipoPersona;
                entidad.ApoderadoApellidoPaterno = ENTPostulanteAll.ApoderadoApellidoPaterno;
                entidad.ApoderadoApellidoMaterno = ENTPostulanteAll.ApoderadoApellidoMaterno;
                entidad.ApoderadoNombres = ENTPostulanteAll.ApoderadoNombres;
                entidad.ApoderadoTelefono = ENTPostulanteAll.ApoderadoTelefono;
                // Loads every application of this applicant by passing 0 for admission and
                // student. Only a non-empty result fills AdmisionID, EstadoAdmisionID, CarreraID
                // and Nota; otherwise they keep their defaults.
                entidadCarrera = mlObtenerPostulacionesPostulanteAlumno(0, entidad.PostulanteID, 0);
                if (entidadCarrera.Count > 0)
                {
                    // Sorting by AdmisionID descending makes index 0 the highest admission:
                    // applications for admissions 5 and 7 give 7.
                    entidadCarrera = entidadCarrera.OrderByDescending(x => x.AdmisionID).ToList();
                    entidad.AdmisionID = Convert.ToInt16(entidadCarrera[0].AdmisionID);
                    entidad.EstadoAdmisionID = entidadCarrera[0].EstadoIDAdmision;
                    entidad.CarreraID = Convert.ToInt16(entidadCarrera[0].CarreraID);
                    // Nota goes through Convert.ToByte, so a grade above 255 or below 0 throws
                    // OverflowException.
                    entidad.Nota = Convert.ToByte(entidadCarrera[0].Nota);
                }
            }

            return entidad;
        }

        /// <summary>
        /// Returns the applications that the procedure selects for the given admission, applicant
        /// and student IDs. Used by mpObtenerPostulantePorIDDT with 0 for admission and student.
        /// The result can be empty but is never null unless Dapper returns null.
        /// </summary>
        public List<ENTGetAdmisionPostulanteCarrera_Result> mlObtenerPostulacionesPostulanteAlumno(Int16 admisionID, int postulanteID, int alumnoID)
        {
            List<ENTGetAdmisionPostulanteCarrera_Result> lista = new List<ENTGetAdmisionPostulanteCarrera_Result>();
            using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new { AdmisionID = admisionID, PostulanteID = postulanteID, AlumnoID = alumnoID, Empresa = appSession.EmpresaID };
                lista = connDapper.Query<ENTGetAdmisionPostulanteCarrera_Result>(" Admision.PostulanteCarreraPostulacionesConsultarSP", query, commandType: CommandType.StoredProcedure).ToList();
            }

            return lista;
        }

        /// <summary>
        /// Loads four lookup lists through CNSistema, then every applicant of the admission in one
        /// query, and fills each row's description fields by matching IDs in memory. No extra query
        /// runs per row.
        /// </summary>
        public List<ENTGetPostulantesAdmisionAll_Result> mpObtenerPostulantesAdmision(Int16 admisionID)
        {
            CNSistema objCNSistema = new CNSistema(appSession);
            List<ENTTipoModalidadAdmision> ListMod = objCNSistema.mpCargarModalidadAdmision();
            List<ENTTipoModalidadAdmisionExoneracion> ListModExo = objCNSistema.mpCargarModalidadAdmisionExoneracion();
            List<Idioma> ListIdiomas = objCNSistema.mpCargarLenguaMaterna();
            List<ENTMedioComunicacion> ListMedios = objCNSistema.mpCargarMediosComunicacion();
            List<ENTGetPostulantesAdmisionAll_Result> entidad = new List<ENTGetPostulantesAdmisionAll_Result>();

            using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // PostulanteID 0 is passed so the procedure is asked for all applicants of the
                // admission rather than one.
                var query = new { AdmisionID = admisionID, PostulanteID = 0, Empresa = appSession.EmpresaID };
                entidad = connDapper.Query<ENTGetPostulantesAdmisionAll_Result>(@"Admision.PostulanteAdmisionConsultarSP", query, commandType: CommandType.StoredProcedure).ToList();
            }

            foreach (var item in entidad)
            {
                item.FechaHoraRegistro = item.FechaRegistro; // Rescatamos la fecha con la hora
                // Formatting as a short date and parsing back drops the time, so a 14:35
                // registration becomes midnight of the same day. Both steps use the current
                // culture.
                item.FechaRegistro = Convert.ToDateTime(item.FechaRegistro.ToShortDateString());
                // Same trimmed "paternal maternal names" format as mpObtenerPostulantePorIDDT.
                item.NombresCompletosPostulante = Convert.ToString(item.ApellidoPaterno).Trim() + " " + Convert.ToString(item.ApellidoMaterno).Trim() + " " + Convert.ToString(item.Nombres).Trim();
                // "SI" only on exact equality: 3 of 4 gives "NO", and so does 5 of 4.
                if (item.CantDocumentosRecibidos == item.CantDocumentosARecibir)
                {
                    item.DocumentosCompletos = "SI";
                }
                else
                {
                    item.DocumentosCompletos = "NO";
                }
                // Every row gets 1, so summing Contar over any grouping of rows gives its row
                // count.
                item.Contar = 1;
                // SingleOrDefault throws if a lookup list holds two entries with the same ID. With
                // no match, the description keeps whatever the procedure returned. The same holds
                // for the three lookups below.
                var tab = ListMod.Where(x => x.TipoModalidadID == item.ModalidadAdmisionID).SingleOrDefault();
                if (tab != null)
                {
                    item.DescriModalidadAdmision = tab.DescriTipoModalidad;
                }
                var tab2 = ListModExo.Where(x => x.TipoModalidadExoneracionID == item.ModalidadAdmisionExoneracionID).SingleOrDefault();
                if (tab2 != null)
                {
                    item.DescriModalidadExoneracion = tab2.DescriTipoModalidadExoneracion;
                }
                var tab3 = ListIdiomas.Where(x => x.IdiomaID == item.IdiomaMaternoID).SingleOrDefault();
                if (tab3 != null)
                {
                    item.DescriIdioma = tab3.NombreIdioma;
                }
                var tab4 = ListMedios.Where(x => x.MedioComunicacionID == item.MedioComunicacionID).SingleOrDefault();
                if (tab4 != null)
                {
                    item.DescriMedioComunicacion = tab4.DescriMedioComunicacion;
                }

            }


            return entidad;
        }

        /// <summary>
        /// Returns the document rows of a student's career and enrollment, each flagged for
        /// completeness and free enrollment. When confirmarMatriculaLibre is SI, it also writes the
        /// free-enrollment state through CNMatricula. A zero career or student ID returns an empty
        /// list at once, with no query and no enrollment update.
        /// </summary>
        public List<ENTGetPostulanteDocumento_Result> mlObtenerDocumentosPostulante(Int32 alumnoID, Int16 carreraID, int matriculaID, CNEnumeraciones.enEstadoSINO confirmarMatriculaLibre)
        {
            List<ENTGetPostulanteDocumento_Result> entidades;
            if (carreraID == 0)
            {
                return new List<ENTGetPostulanteDocumento_Result>();
            }
            if (alumnoID == 0)
            {
                return new List<ENTGetPostulanteDocumento_Result>();
            }

            entidades = new List<ENTGetPostulanteDocumento_Result>();
            using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var query = new { AlumnoID = alumnoID, CarreraID = carreraID, MatriculaID = matriculaID, Empresa = appSession.EmpresaID };
                entidades = connDapper.Query<ENTGetPostulanteDocumento_Result>("Admision.PostulanteDocumentoMatriculaConsultarSP", query, commandType: CommandType.StoredProcedure).ToList();
            }

            // d1 holds only rows whose TipoReEnt is the ActualizarMatriculaReEnt code. Every count
            // and per-row flag below looks at these rows, though DocumentacionCompleta and
            // MatriculaLibre are written to all rows.
            var d1 = entidades.Where(x => x.TipoReEnt == enActualizarMatriculaReEnt).ToList();
            CNTablaGenerica cntablaGenerica = new CNTablaGenerica(appSession);

            // One query fetches the whole parameter group; the two filters below split it by Valor
            // in memory.
            List<ENTTablaGenerica> tg = cntablaGenerica.mpDevolverDescripcionValorTGBD(enParametrosDocumentosQueHabilitaMatricula);
            List<ENTTablaGenerica> dhm = tg.Where(x => x.Valor == enHabilitaMatriculaReEnt).ToList();
            List<ENTTablaGenerica> dhm2 = tg.Where(x => x.Valor == enHabilitaMatriculaLibre).ToList();

            // The test does not depend on the row, so either every d1 row is marked Obligatorio,
            // when at least one HabilitaMatriculaReEnt entry exists, or none is.
            foreach (ENTGetPostulanteDocumento_Result det in d1)
            {
                var cnt = dhm.ToList().Count;
                if (cnt > 0)
                {
                    det.Obligatorio = true;
                }
            }

            // Same all-or-none rule for ObligatorioExtremo, driven by HabilitaMatriculaLibre
            // entries.
            foreach (ENTGetPostulanteDocumento_Result det in d1)
            {
                var cnt = dhm2.ToList().Count;
                if (cnt > 0)
                {
                    det.ObligatorioExtremo = true;
                }
            }

            // With 3 HabilitaMatriculaReEnt entries, 2 received ReEnt rows set
            // DocumentacionCompleta false on every row, and 3 or more set it true. With no
            // entries, 0 < 0 is false, so every row is marked complete.
            if (d1.Where(x => x.Cantidad > 0).Count() < dhm.Count)
            {
                foreach (ENTGetPostulanteDocumento_Result det in entidades)
                {
                    det.DocumentacionCompleta = false;
                }
            }
            else
            {
                foreach (ENTGetPostulanteDocumento_Result det in entidades)
                {
                    det.DocumentacionCompleta = true;
                }
            }

            // Set only inside the loop below, so an empty document list leaves it false and skips
            // the enrollment update even when the count test passes.
            bool cambioMatriculaLibre = false;

            //MATRICULA
            if (d1.Where(x => x.Cantidad == 0).Count() != dhm2.Count)
            {
                // Reached when the number of ReEnt rows with Cantidad 0 differs from the number of
                // HabilitaMatriculaLibre entries. For example, 2 entries and 1 missing row gives 1
                // != 2, so every row is marked MatriculaLibre; 2 missing rows goes to the else
                // branch.
                foreach (ENTGetPostulanteDocumento_Result det in entidades)
                {
                    det.MatriculaLibre = true;
                    cambioMatriculaLibre = true;
                }
                // The flag is persisted as true only when the caller confirms with SI; otherwise
                // only the returned rows change.
                if (cambioMatriculaLibre && confirmarMatriculaLibre == CNEnumeraciones.enEstadoSINO.enSI)
                {
                    CNMatricula cnmatricula = new CNMatricula(appSession);
                    cnmatricula.mpActualizarAMatriculaLibre(carreraID, alumnoID, true);
                }
            }
            else
            {
                // When the counts match, the rows keep the MatriculaLibre value from the query,
                // and with SI the enrollment is stored as not free.
                if (confirmarMatriculaLibre == CNEnumeraciones.enEstadoSINO.enSI)
                {
                    CNMatricula cnmatricula = new CNMatricula(appSession);
                    cnmatricula.mpActualizarAMatriculaLibre(carreraID, alumnoID, false);
                }

            }
            // Returns the same row objects that were queried, with the flags above set on them.
            return entidades;
        }

        /// <summary>
        /// Saves a batch of document records in one transaction: new records with a quantity are
        /// inserted, stored records are updated, and every zero-quantity record is passed to the
        /// free-enrollment procedure. Returns true after commit. On any exception it rolls back
        /// everything, adds one message to ErrorMsg and returns false.
        /// </summary>
        public bool mpGrabarPostulanteDocumentoList(List<ENTPostulanteDocumento> _AlumCarDoc)
        {
            using (var _dbContext = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // BeginTransaction needs an open connection, so the connection is opened
                // explicitly here rather than by Dapper.
                _dbContext.Open();
                using (var transaction = _dbContext.BeginTransaction())
                {
                    try
                    {
                        // Only items not yet stored, with a quantity above zero, are inserted. Branch,
                        // company and user come from the session, not from the items.
                        var gtd = _AlumCarDoc.Where(x => x.Cantidad > 0 && x.PostulanteDocumentoID <= 0).Select(c => new
                        {
                            AdmisionID = c.AdmisionID,
                            PostulanteID = c.PostulanteID,
                            CarreraID = c.CarreraID,
                            DocumentoID = c.DocumentoID,
                            Cantidad = c.Cantidad,
                            TipoReEnt = c.TipoReEnt,
                            FechaRecEnt = c.FechaRecEnt,
                            Observacion = c.Observacion,
                            SucursalID = appSession.SucursalID,
                            Empresa = appSession.EmpresaID,
                            UsuarioID = appSession.UsuarioID
                        }).ToList();
                        if (gtd.Count > 0)
                        {
                            // Given a list, Dapper's Execute runs the procedure once per element,
                            // all under this transaction.
                            _dbContext.Execute("Admision.PostulanteDocumentoInsertarSP", gtd, transaction, commandType: CommandType.StoredProcedure);
                        }

                        // Stored records, with ID above zero, are updated whatever their quantity,
                        // including 0.
                        var gtd2 = _AlumCarDoc.Where(x => x.PostulanteDocumentoID > 0).Select(c => new
                        {
                            PostulanteDocumentoID = c.PostulanteDocumentoID,
                            FechaRecEnt = c.FechaRecEnt,
                            Cantidad = c.Cantidad,
                            Observacion = c.Observacion,
                            UsuarioID = appSession.UsuarioID
                        }).ToList();
                        if (gtd2.Count > 0)
                        {
                            _dbContext.Execute("Admision.PostulanteDocumentoActualizarFechaCantidadObservacionSP", gtd2, transaction, commandType: CommandType.StoredProcedure);
                        }

                        // Selected by quantity alone, so a stored record with Cantidad 0 is both
                        // updated above and passed here, and a new one goes with its ID of 0 or
                        // less.
                        var gtd3 = _AlumCarDoc.Where(x => x.Cantidad == 0).Select(c => new
                        {
                            PostulanteDocumentoID = c.PostulanteDocumentoID,
                        }).ToList();
                        if (gtd3.Count > 0)
                        {
                            _dbContext.Execute("Admision.PostulanteDocumentoHabilitarMatriculaLibreSP", gtd3, transaction, commandType: CommandType.StoredProcedure);
                        }

                        // Commit happens only after all three groups succeed; an exception in any
                        // of them rolls back the others too.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Records the inner exception's message when there is one, otherwise the
                        // exception's own message, so exactly one message is added.
                        if (e.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(e.Message);
                        }
                        // Rollback runs after the message is recorded, and false tells the caller
                        // to read ErrorMsg.
                        transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        if (transaction != null)
                        {
                            transaction.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears ErrorMsg, then runs every check and collects one message per failed rule instead
        /// of stopping at the first. Returns false if any message was added. A null applicant
        /// yields the single "no application" message and returns at once.
        /// </summary>
        public bool mlValidarDatos(ENTPostulante postulante)
        {

            appSession.ErrorMsg.Clear();
            if (postulante == null)
            {
                appSession.ErrorMsg.Add("No hay postulación para grabar.");
                return false;
            }

            if (postulante.CarreraID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar una carrera.");
            }
            if (string.IsNullOrEmpty(postulante.ApellidoPaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el apellido paterno.");
            }
            if (string.IsNullOrEmpty(postulante.ApellidoMaterno))
            {
                appSession.ErrorMsg.Add("Ingrese el apellido materno.");
            }
            if (string.IsNullOrEmpty(postulante.Nombres))
            {
                appSession.ErrorMsg.Add("Ingrese los nombres.");
            }
            if (postulante.TipoDocumentoID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el tipo de documento.");
            }
            if (postulante.AnioEgreso == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el año de egreso.");
            }
            // A missing birth date also fails the check after the gender rules, so that case adds
            // two messages.
            if (!postulante.FechaNacimiento.HasValue)
            {
                appSession.ErrorMsg.Add("Debe seleccionar la fecha de nacimiento.");
            }
            // A null gender, a blank one, or the placeholder text "-- Elegir --" all give the same
            // message, and only one of them is reported.
            if (postulante.Sexo == null)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el género");
            }
            else if (string.IsNullOrEmpty(Convert.ToString(postulante.Sexo).Trim()))
            {
                appSession.ErrorMsg.Add("Debe seleccionar el género");
            }
            else if (Convert.ToString(postulante.Sexo).Trim() == "-- Elegir --")
            {
                appSession.ErrorMsg.Add("Debe seleccionar el género");
            }
            if (!postulante.FechaNacimiento.HasValue)
            {
                appSession.ErrorMsg.Add("Ingrese la Fecha de Nacimiento");
            }
            if (string.IsNullOrEmpty(postulante.LugarNacimiento))
            {
                appSession.ErrorMsg.Add("Ingrese el Lugar de Nacimiento");
            }
            if (string.IsNullOrEmpty(postulante.TelefonoMovil))
            {
                appSession.ErrorMsg.Add("Ingrese el teléfono movil");
            }
            if (string.IsNullOrEmpty(postulante.TelefonoAlternativo))
            {
                appSession.ErrorMsg.Add("Ingrese el teléfono alternativo");
            }
            // The equality and length rules run only when both phones are present. Values are
            // compared after trimming, so " 123456789" equals "123456789", and a trimmed length of
            // 8 fails while 9 passes.
            if (!string.IsNullOrEmpty(postulante.TelefonoMovil) && !string.IsNullOrEmpty(postulante.TelefonoAlternativo))
            {
                if (Convert.ToString(postulante.TelefonoMovil).Trim() == Convert.ToString(postulante.TelefonoAlternativo).Trim())
                {
                    appSession.ErrorMsg.Add("El número de teléfono alternativo no puede ser igual al número de teléfono movil");
                }
                if (Convert.ToString(postulante.TelefonoMovil).Trim().Length < 9)
                {
                    appSession.ErrorMsg.Add("Ingrese correctamente el número del teléfono movil");
                }
                if (Convert.ToString(postulante.TelefonoAlternativo).Trim().Length < 9)
                {
                    appSession.ErrorMsg.Add("Ingrese correctamente el número del teléfono alternativo");
                }
            }
            // The format check through CNFunciones.mpValidarEmail runs only when the address is
            // non-empty, so one of the two messages is reported, never both.
            if (string.IsNullOrEmpty(postulante.Email))
            {
                appSession.ErrorMsg.Add("Ingrese el correo electrónico");
            }
            else if (!CNFunciones.mpValidarEmail(postulante.Email))
            {
                appSession.ErrorMsg.Add("Ingrese un correo electrónico válido");
            }
            if (string.IsNullOrEmpty(postulante.PaisIDNacionalidad))
            {
                appSession.ErrorMsg.Add("Debe seleccionar el país de sus padres");
            }
            if (string.IsNullOrEmpty(postulante.DireccionDomicilio))
            {
                appSession.ErrorMsg.Add("Ingrese la dirección de residencia");
            }
            if (string.IsNullOrEmpty(postulante.UbigeoIDDireccion))
            {
                appSession.ErrorMsg.Add("Debe seleccionar el ubigéo de residencia");
            }
            if (postulante.IdiomaMaternoID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el Idioma materno");
            }
            if (postulante.MedioComunicacionID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar el medio por donde se enteró de la universidad");
            }
            if (postulante.HobbieID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar sus horas libres");
            }

            // Institution 10000, the "OTRO" choice, must come with a management type and a typed
            // school name. A name beginning with "_" counts as not entered.
            if (postulante.InstitucionProcedenciaID == 10000) //OTRO
            {
                if (string.IsNullOrEmpty(postulante.TipoGestionID))
                {
                    appSession.ErrorMsg.Add("Debe seleccionar el tipo de gestión del colegio de procedencia");
                }
                if (string.IsNullOrEmpty(postulante.NombreInstitucion))
                {
                    appSession.ErrorMsg.Add("Ingrese el Colegio de Procedencia");
                }
                else if (postulante.NombreInstitucion.StartsWith("_"))
                {
                    appSession.ErrorMsg.Add("Ingrese el Colegio de Procedencia");
                }
            }
            // Modality 0 is rejected. Only modalities 2 and 3 also require an exoneration
            // modality; for the others it is not checked.
            if (postulante.ModalidadAdmisionID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar la modalidad de admisión nueva");
            }
            else if (postulante.ModalidadAdmisionID == 2 || postulante.ModalidadAdmisionID == 3)
            {
                if (postulante.ModalidadAdmisionExoneracionID == 0)
                {
                    appSession.ErrorMsg.Add("Debe seleccionar la modalidad de admisión nueva para exoneración");
                }
            }
            if (string.IsNullOrEmpty(postulante.NroDocumento))
            {
                appSession.ErrorMsg.Add("Debe ingresar el número de documento.");
            }
            // Only a lower bound applies to document type 1: 7 characters fail, and 8 or more
            // pass.
            if (postulante.TipoDocumentoID == 1 && Convert.ToString(postulante.NroDocumento).Length < 8)
            {
                appSession.ErrorMsg.Add("El número del DNI debe ser de 8 dígitos");
            }

            // Guardian fields are required only when EsMenorDeEdad is true; otherwise they are not
            // checked.
            if (postulante.EsMenorDeEdad)
            {
                if (string.IsNullOrEmpty(postulante.ApoderadoTipoDocumentoID))
                {
                    appSession.ErrorMsg.Add("Debe seleccionar el tipo de documento del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoNroDocumento))
                {
                    appSession.ErrorMsg.Add("Debe ingresar el número de documento del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoApellidoPaterno))
                {
                    appSession.ErrorMsg.Add("Debe ingresar el apellido paterno del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoApellidoMaterno))
                {
                    appSession.ErrorMsg.Add("Debe ingresar el apellido materno del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoNombres))
                {
                    appSession.ErrorMsg.Add("Debe ingresar los nombres del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoTipoPersonaID))
                {
                    appSession.ErrorMsg.Add("Debe seleccionar el tipo de la persona del apoderado");
                }
                if (string.IsNullOrEmpty(postulante.ApoderadoDestriTipoPersona))
                {
                    appSession.ErrorMsg.Add("Debe ingresar la descripción del tipo de persona del apoderado");
                }
            }
            // ErrorMsg was cleared at the start, so only messages from this run decide the result.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts the applicant when PostulanteID is 0 and updates it otherwise, then inserts the
        /// career application, all in one transaction. It does not call mlValidarDatos. An
        /// admisionID of 0 adds a message and returns false without touching the database or
        /// clearing earlier messages.
        /// </summary>
        public bool mpGrabarPostulante(Int16 admisionID, ENTPostulante postulante)
        {
            if (admisionID == 0)
            {
                appSession.ErrorMsg.Add("No se encontró la admisión en curso.");
                return false;
            }

            using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                connDapper.Open();
                using (var transaction = connDapper.BeginTransaction())
                {
                    try
                    {    
                        if (postulante.PostulanteID == 0)
                        {
                            // For the "OTRO" institution, the typed school is first stored as a
                            // generic-table row in the same transaction, and the returned ID
                            // replaces InstitucionProcedenciaID on the caller's object. That
                            // object keeps the new ID even if the transaction later rolls back.
                            if(postulante.InstitucionProcedenciaID == 10000) // CUANDO COLEGIO DE PROCEDENCIA ASIGNADO ES "OTRO"
                            {
                                var regGInsti = new { TipoTG = "TIPGESCWEB", Valor1 = postulante.TipoGestionID, Valor2= postulante.NombreInstitucion.ToUpper(),Valor3= string.Empty,Valor4= string.Empty, UsuarioID = appSession.UsuarioID, SucursalID = appSession.SucursalID, Empresa = appSession.EmpresaID };
                                var col = connDapper.Query<int>(@"Admision.ColegioProcedenciaTablaGenericaInsertarSP", regGInsti, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                                postulante.InstitucionProcedenciaID = Convert.ToInt32(col);
                            }

                            // The insert uppercases names, civil status, birthplace and address
                            // and lowercases the email, so all of these must be non-null or
                            // ToUpper/ToLower throws. AceptaContratoFecha is sent as a fixed
                            // string.
                            var nPostulante = new
                            {
                                ApellidoPaterno = postulante.ApellidoPaterno.ToUpper(),
                                ApellidoMaterno =  postulante.ApellidoMaterno.ToUpper(),
                                Nombres = postulante.Nombres.ToUpper(),
                                EstadoCivil = postulante.EstadoCivil.ToUpper(),
                                Sexo = postulante.Sexo ,
                                PaisIDNacionalidad = postulante.PaisIDNacionalidad,
                                TipoDocumentoID =  postulante.TipoDocumentoID,
                                NroDocumento = postulante.NroDocumento,
                                FechaNacimiento = postulante.FechaNacimiento,
                                LugarNacimiento = postulante.LugarNacimiento.ToUpper(),
                                TelefonoMovil = postulante.TelefonoMovil,
                                TelefonoAlternativo = postulante.TelefonoAlternativo,
                                DireccionDomicilio = postulante.DireccionDomicilio.ToUpper(),
                                InstitucionProcedencia = postulante.InstitucionProcedenciaID,
                                IdiomaMaterno = postulante.IdiomaMaternoID,
                                Email = postulante.Email.ToLower(),
                                Medio = postulante.MedioComunicacionID,
                                Hobbie = postulante.HobbieID,
                                UbigeoIDDireccionDomicilio = postulante.UbigeoIDDireccion,
                                AnioEgreso = postulante.AnioEgreso,
                                ApoderadoTipoPersonaID = postulante.ApoderadoTipoPersonaID,
                                ApoderadoDestriTipoPersona = postulante.ApoderadoDestriTipoPersona,
                                ModalidadAdmisionID = postulante.ModalidadAdmisionID,
                                ModalidadAdmisionExoneracionID = postulante.ModalidadAdmisionExoneracionID,
                                ApoderadoTipoDocumentoID = postulante.ApoderadoTipoDocumentoID,
                                ApoderadoNroDocumento = postulante.ApoderadoNroDocumento,
                                ApoderadoApellidoPaterno = postulante.ApoderadoApellidoPaterno,
                                ApoderadoApellidoMaterno = postulante.ApoderadoApellidoMaterno,
                                ApoderadoNombres = postulante.ApoderadoNombres,
                                ApoderadoTelefono = postulante.ApoderadoTelefono,
                                AceptaContrato = postulante.AceptaContrato,
                                AceptaContratoFecha = "mdlACP-FechaGrabacionPublica",
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                Empresa = appSession.EmpresaID
                            };
                            // The new ID is written back to the caller's object. If the procedure
                            // returns no row, SingleOrDefault gives 0.
                            postulante.PostulanteID = connDapper.Query<int>("Admision.PostulanteInsertarSP", nPostulante, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            // The update sends the values exactly as given, without the case
                            // changes the insert applies.
                            var nPostulante = new
                            {
                                PostulanteID = postulante.PostulanteID,
                                ApellidoPaterno = postulante.ApellidoPaterno,
                                ApellidoMaterno = postulante.ApellidoMaterno,
                                Nombres = postulante.Nombres,
                                EstadoCivil = postulante.EstadoCivil,
                                Sexo = postulante.Sexo,
                                PaisIDNacionalidad = postulante.PaisIDNacionalidad,
                                TipoDocumentoID = postulante.TipoDocumentoID,
                                NroDocumento = postulante.NroDocumento,
                                FechaNacimiento = postulante.FechaNacimiento,
                                LugarNacimiento = postulante.LugarNacimiento,
                                TelefonoMovil = postulante.TelefonoMovil,
                                TelefonoAlternativo = postulante.TelefonoAlternativo,
                                DireccionDomicilio = postulante.DireccionDomicilio,
                                InstitucionProcedencia = postulante.InstitucionProcedenciaID,
                                IdiomaMaterno = postulante.IdiomaMaternoID,
                                Email = postulante.Email,
                                Medio = postulante.MedioComunicacionID,
                                Hobbie = postulante.HobbieID,
                                UbigeoIDDireccionDomicilio = postulante.UbigeoIDDireccion,
                                AnioEgreso = postulante.AnioEgreso,
                                ApoderadoTipoPersonaID = postulante.ApoderadoTipoPersonaID,
                                ApoderadoDestriTipoPersona = postulante.ApoderadoDestriTipoPersona,
                                ModalidadAdmisionID = postulante.ModalidadAdmisionID,
                                ModalidadAdmisionExoneracionID = postulante.ModalidadAdmisionExoneracionID,
                                ApoderadoTipoDocumentoID = postulante.ApoderadoTipoDocumentoID,
                                ApoderadoNroDocumento = postulante.ApoderadoNroDocumento,
                                ApoderadoApellidoPaterno = postulante.ApoderadoApellidoPaterno,
                                ApoderadoApellidoMaterno = postulante.ApoderadoApellidoMaterno,
                                ApoderadoNombres = postulante.ApoderadoNombres,
                                ApoderadoTelefono = postulante.ApoderadoTelefono,
                                AceptaContrato = postulante.AceptaContrato,
                                AceptaContratoFecha = "mdlACP-FechaGrabacionPublica",
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                Empresa = appSession.EmpresaID
                            };
                            connDapper.Execute("Admision.PostulanteActualizarSP", nPostulante, transaction, commandType: CommandType.StoredProcedure);
                        }                       

                        //DETALLE
                        var query2 = new { AdmisionID = admisionID, PostulanteID = postulante.PostulanteID, CarreraID = postulante.ENTAdmisionPostulante[0].CarreraID, UsuarioID = appSession.UsuarioID, SucursalID = appSession.SucursalID, Empresa = appSession.EmpresaID };
                        // The career comes from the first element of ENTAdmisionPostulante, so the
                        // list must have at least one element; otherwise indexing throws and the
                        // catch rolls back. The step runs even when the insert returned 0.
                        connDapper.Execute(@"Admision.PostulanteCarreraInsertarSP", query2, transaction, commandType: CommandType.StoredProcedure);

                        // Applicant and application are committed together; a failure in either
                        // leaves neither stored.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception sl)
                    {
                        // Same single-message error handling as mpGrabarPostulanteDocumentoList.
                        if (sl.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(sl.InnerException == null ? sl.Message : sl.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(sl.Message);
                        }
                        transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        if (transaction != null)
                        {
                            transaction.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Web save: rejects a zero admission, validates with mlValidarDatos, then inserts or
        /// updates the applicant and inserts the career application like mpGrabarPostulante. It
        /// then requires a positive applicant ID and, for company "DAP" with the external API
        /// enabled, posts the applicant before committing. Any exception after validation is
        /// caught, its message goes to ErrorMsg, and the method returns false without committing.
        /// </summary>
        public async Task<bool> mpGrabarPostulanteWeb(Int16 admisionID, ENTPostulante postulante)
        {
            // This check runs before validation clears ErrorMsg, so earlier messages are still
            // present when it returns false.
            if (admisionID == 0)
            {
                appSession.ErrorMsg.Add("No se encontró la admisión en curso.");
                return false;
            }
            if (!mlValidarDatos(postulante))
            {
                return false;
            }

            try
            {
                CNConfiguracionSistema cnconfiguraSistema = new CNConfiguracionSistema(appSession);
                bool esActivoApi = false;

                // The API switch is read only for company "DAP"; other companies never reach the
                // external call.
                if (appSession.EmpresaID == "DAP")
                {
                    esActivoApi = cnconfiguraSistema.mpApiExternaHabilitadaSN();
                }

                using (IDbConnection connDapper = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    connDapper.Open();
                    // No explicit rollback: an exception leaves this block without Commit, and
                    // disposing an uncommitted SqlTransaction rolls it back.
                    using (var transaction = connDapper.BeginTransaction())
                    {
                        if (postulante.PostulanteID == 0)
                        {
                            if (postulante.InstitucionProcedenciaID == 10000) // CUANDO COLEGIO DE PROCEDENCIA ASIGNADO ES "OTRO"
                            {
                                var regGInsti = new { TipoTG = "TIPGESCWEB", Valor1 = postulante.TipoGestionID, Valor2 = postulante.NombreInstitucion.ToUpper(), Valor3 = string.Empty, Valor4 = string.Empty, UsuarioID = appSession.UsuarioID, SucursalID = appSession.SucursalID, Empresa = appSession.EmpresaID };
                                var col = connDapper.Query<int>(@"Admision.ColegioProcedenciaTablaGenericaInsertarSP", regGInsti, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                                postulante.InstitucionProcedenciaID = Convert.ToInt32(col);
                            }

                            var nPostulante = new
                            {
                                ApellidoPaterno = postulante.ApellidoPaterno.ToUpper(),
                                ApellidoMaterno = postulante.ApellidoMaterno.ToUpper(),
                                Nombres = postulante.Nombres.ToUpper(),
                                EstadoCivil = postulante.EstadoCivil.ToUpper(),
                                Sexo = postulante.Sexo,
                                PaisIDNacionalidad = postulante.PaisIDNacionalidad,
                                TipoDocumentoID = postulante.TipoDocumentoID,
                                NroDocumento = postulante.NroDocumento,
                                FechaNacimiento = postulante.FechaNacimiento,
                                LugarNacimiento = postulante.LugarNacimiento.ToUpper(),
                                TelefonoMovil = postulante.TelefonoMovil,
                                TelefonoAlternativo = postulante.TelefonoAlternativo,
                                DireccionDomicilio = postulante.DireccionDomicilio.ToUpper(),
                                InstitucionProcedencia = postulante.InstitucionProcedenciaID,
                                IdiomaMaterno = postulante.IdiomaMaternoID,
                                Email = postulante.Email.ToLower(),
                                Medio = postulante.MedioComunicacionID,
                                Hobbie = postulante.HobbieID,
                                UbigeoIDDireccionDomicilio = postulante.UbigeoIDDireccion,
                                ApoderadoTipoPersonaID = postulante.ApoderadoTipoPersonaID,
                                AnioEgreso = postulante.AnioEgreso,
                                ApoderadoDestriTipoPersona = postulante.ApoderadoDestriTipoPersona,
                                ModalidadAdmisionID = postulante.ModalidadAdmisionID,
                                ModalidadAdmisionExoneracionID = postulante.ModalidadAdmisionExoneracionID,
                                ApoderadoTipoDocumentoID = postulante.ApoderadoTipoDocumentoID,
                                ApoderadoNroDocumento = postulante.ApoderadoNroDocumento,
                                ApoderadoApellidoPaterno = postulante.ApoderadoApellidoPaterno,
                                ApoderadoApellidoMaterno = postulante.ApoderadoApellidoMaterno,
                                ApoderadoNombres = postulante.ApoderadoNombres,
                                ApoderadoTelefono = postulante.ApoderadoTelefono,
                                AceptaContrato = postulante.AceptaContrato,
                                AceptaContratoFecha = "mdlACP-FechaGrabacionPublica",
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                Empresa = appSession.EmpresaID
                            };

                            postulante.PostulanteID = connDapper.Query<int>("Admision.PostulanteInsertarSP", nPostulante, transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            var nPostulante = new
                            {
                                PostulanteID = postulante.PostulanteID,
                                ApellidoPaterno = postulante.ApellidoPaterno,
                                ApellidoMaterno = postulante.ApellidoMaterno,
                                Nombres = postulante.Nombres,
                                EstadoCivil = postulante.EstadoCivil,
                                Sexo = postulante.Sexo,
                                PaisIDNacionalidad = postulante.PaisIDNacionalidad,
                                TipoDocumentoID = postulante.TipoDocumentoID,
                                NroDocumento = postulante.NroDocumento,
                                FechaNacimiento = postulante.FechaNacimiento,
                                LugarNacimiento = postulante.LugarNacimiento,
                                TelefonoMovil = postulante.TelefonoMovil,
                                TelefonoAlternativo = postulante.TelefonoAlternativo,
                                DireccionDomicilio = postulante.DireccionDomicilio,
                                InstitucionProcedencia = postulante.InstitucionProcedenciaID,
                                IdiomaMaterno = postulante.IdiomaMaternoID,
                                Email = postulante.Email,
                                Medio = postulante.MedioComunicacionID,
                                Hobbie = postulante.HobbieID,
                                UbigeoIDDireccionDomicilio = postulante.UbigeoIDDireccion,
                                AnioEgreso = postulante.AnioEgreso,
                                ApoderadoTipoPersonaID = postulante.ApoderadoTipoPersonaID,
                                ApoderadoDestriTipoPersona = postulante.ApoderadoDestriTipoPersona,
                                ModalidadAdmisionID = postulante.ModalidadAdmisionID,
                                ModalidadAdmisionExoneracionID = postulante.ModalidadAdmisionExoneracionID,
                                ApoderadoTipoDocumentoID = postulante.ApoderadoTipoDocumentoID,
                                ApoderadoNroDocumento = postulante.ApoderadoNroDocumento,
                                ApoderadoApellidoPaterno = postulante.ApoderadoApellidoPaterno,
                                ApoderadoApellidoMaterno = postulante.ApoderadoApellidoMaterno,
                                ApoderadoNombres = postulante.ApoderadoNombres,
                                ApoderadoTelefono = postulante.ApoderadoTelefono,
                                AceptaContrato = postulante.AceptaContrato,
                                AceptaContratoFecha = "mdlACP-FechaGrabacionPublica",
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                Empresa = appSession.EmpresaID
                            };
                            connDapper.Execute("Admision.PostulanteActualizarSP", nPostulante, transaction, commandType: CommandType.StoredProcedure);
                        }
                        // A non-positive ID, as when the insert returned no row, throws so that
                        // the transaction is rolled back instead of committed.
                        if (postulante.PostulanteID > 0)
                        {
                            //DETALLE
                            var query2 = new { AdmisionID = admisionID, PostulanteID = postulante.PostulanteID, CarreraID = postulante.ENTAdmisionPostulante[0].CarreraID, UsuarioID = appSession.UsuarioID, SucursalID = appSession.SucursalID, Empresa = appSession.EmpresaID };
                            connDapper.Execute(@"Admision.PostulanteCarreraInsertarSP", query2, transaction, commandType: CommandType.StoredProcedure);

                            // The HTTP call runs while the database transaction is still open, so
                            // the rows written above stay uncommitted for the whole round trip.
                            if (appSession.EmpresaID == "DAP" && esActivoApi == true)
                            {
                                RespuestaApi rApi = await callApiTORROREX(postulante);
                                if (!string.IsNullOrEmpty(rApi.MSG))
                                {
                                    // These two MSG texts count as success and the save commits.
                                    // Any other non-empty MSG aborts. If MSG is empty, a non-empty
                                    // ERROR aborts; with both empty the save commits.
                                    if (rApi.MSG == "CORREO ELECTRONICO REGISTRADO" || rApi.MSG == "ALUMNO YA REGISTRADO")
                                    {

                                    }
                                    else
                                    {
                                        // The exception leaves the using blocks without Commit and
                                        // reaches the catch below, which records its message.
                                        throw new Exception("Error en Envio de datos a base externa en callApiTORROREX. " + rApi.MSG);
                                    }

                                }
                                else if (!string.IsNullOrEmpty(rApi.ERROR))
                                {
                                    throw new Exception("Error en Envio de datos a base externa en callApiTORROREX. " + rApi.ERROR);
                                }
                            }

                        }
                        else
                        {
                            throw new Exception(Convert.ToString("Ocurrió un error al grabar al postulante en su base de datos universidad."));
                        }

                        transaction.Commit();
                        return true;
                    }
                }
            }
            catch (Exception sl)
            {
                // The inner exception's message is preferred, and exactly one message is added.
                var exm = sl.InnerException == null ? sl.Message : sl.InnerException.Message;
                appSession.ErrorMsg.Add(exm);                       
                return false;
            }
        }

        /// <summary>
        /// Maps the applicant to the external API's field names, posts it as JSON with a bearer
        /// token, and returns the parsed reply. Errors in the HTTP part are returned in ERROR
        /// rather than thrown. The payload, URL and token are built before the try, so a null birth
        /// date, null name parts, or a missing URL or token throw to the caller.
        /// </summary>
        public async Task<RespuestaApi> callApiTORROREX(ENTPostulante postulante)
        {
            
            
                CNConfiguracionSistema cnconfiguraSistema = new CNConfiguracionSistema(appSession);
                string urlApiExt = cnconfiguraSistema.mpObtenerUrlApiExternaAdmision();
                string tokenApi = cnconfiguraSistema.mpObtenerTokenApiExternaAdmision();

                // CTIPDOC is "1" for document type 1 and "3" for any other. DNACIMI is
                // year-month-day with zero padding, so month 3 and day 7 give "-03-07" after the
                // year. A civil status outside the four listed, including null, is sent as
                // "VIUDO". CINSPRE and CCOLPRO both carry the institution name. ANOMBRE is joined
                // with spaces even when parts are missing.
                var oPostE2 = new
                {
                    CIDPOST= "1",
                    CNRODOC = postulante.NroDocumento,
                    CTIPDOC = postulante.TipoDocumentoID == 1 ? "1" : "3",
                    CNOMBRE = postulante.ApellidoPaterno.Trim().ToUpper() + " " + postulante.ApellidoMaterno.Trim().ToUpper() + " " + postulante.Nombres.Trim().ToUpper(),
                    CEMAIL = postulante.Email,
                    DNACIMI = Convert.ToString(postulante.FechaNacimiento.Value.Year) + "-" + (Convert.ToString(postulante.FechaNacimiento.Value.Month).Length == 1 ? "0" + Convert.ToString(postulante.FechaNacimiento.Value.Month) : Convert.ToString(postulante.FechaNacimiento.Value.Month)) + "-" + (Convert.ToString(postulante.FechaNacimiento.Value.Day).Length == 1 ? "0" + Convert.ToString(postulante.FechaNacimiento.Value.Day) : Convert.ToString(postulante.FechaNacimiento.Value.Day)),
                    CNROCEL = postulante.TelefonoMovil,
                    CSEXO = postulante.Sexo,
                    CESPECI = postulante.NombreCarrera,
                    CESTCIV = (postulante.EstadoCivil == "CASADO") ? "CASADO" : (postulante.EstadoCivil == "NO INDICADO") ? "NO INDICADO" : (postulante.EstadoCivil == "SEPARADO") ? "SEPARADO" : (postulante.EstadoCivil == "SOLTERO") ? "SOLTERO" : "VIUDO",
                    CPAIS = postulante.NombrePais,
                    CLUGNAC = postulante.LugarNacimiento,
                    CTELALT = postulante.TelefonoAlternativo,
                    CDOMICI = postulante.DireccionDomicilio,
                    CUBIGEO = postulante.UbigeoIDDireccion,
                    CIDIOMA = postulante.NombreIdiomaMaterno == null ? "" : postulante.NombreIdiomaMaterno,
                    CMEDIO = postulante.NombreMedioComunicacion == null ? "" : postulante.NombreMedioComunicacion,
                    CHOBBIE = postulante.NombreHobbie == null ? "" : postulante.NombreHobbie,
                    CINSPRE = postulante.NombreInstitucion == null ? "" : postulante.NombreInstitucion,
                    CTIPCOL = postulante.NomreTipoGestionColegio == null ? "" : postulante.NomreTipoGestionColegio,
                    CCOLPRO = postulante.NombreInstitucion == null ? "" : postulante.NombreInstitucion,
                    CMODALI = postulante.NombreModalidadAdmision == null ? "" : postulante.NombreModalidadAdmision,
                    CMODEXO = postulante.NombreModalidadAdmisionExoneracion == null ? "" : postulante.NombreModalidadAdmisionExoneracion,
                    ATIPDOC = string.IsNullOrEmpty(postulante.ApoderadoTipoDocumentoID) ? "" : postulante.ApoderadoTipoDocumentoID == "1" ? "1" : "3",
                    ANRODOC = postulante.ApoderadoNroDocumento == null ? "" : postulante.ApoderadoNroDocumento,
                    ANOMBRE = (postulante.ApoderadoApellidoPaterno == null ? "" : postulante.ApoderadoApellidoPaterno.Trim()) + " " + (postulante.ApoderadoApellidoMaterno == null ? "" : postulante.ApoderadoApellidoMaterno.Trim()) + " " + (postulante.ApoderadoNombres == null ? "" : postulante.ApoderadoNombres.Trim()),
                    ANROCEL = postulante.ApoderadoTelefono == null ? "" : postulante.ApoderadoTelefono,
                    ATIPPER = postulante.ApoderadoTipoPersonaID == null ? "" : postulante.ApoderadoTipoPersonaID,
                    ADESTIP = postulante.ApoderadoDestriTipoPersona == null ? "" : postulante.ApoderadoDestriTipoPersona
                };




            // Trim throws if the configuration returned null, and it runs outside the try below.
            var urlApi = urlApiExt.Trim();
            var tokenApis = tokenApi.Trim();
            var oRespuesta = new RespuestaApi();
            string dataRespuesta = string.Empty;


            try
            {
                // A new client is created for each call and disposed with the using block.
                using (HttpClient client = new HttpClient())
                {
                    // PostAsync is also given the full URL, and an absolute URI passed to it is
                    // used as is.
                    client.BaseAddress = new Uri(urlApi);
                    client.DefaultRequestHeaders.Add("User-Agent", ".NET Framework Test Client");
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The token goes into the Authorization header as a Bearer value on every
                    // request from this client.
                    client.DefaultRequestHeaders.Add("Authorization", "Bearer " + tokenApis);

                    string json = JsonConvert.SerializeObject(oPostE2);
                    using (var content = new StringContent(json, System.Text.Encoding.UTF8, "application/json"))
                    {
                        using (var response = await client.PostAsync(urlApi, content))
                        {
                            // The body is read before the status check, so a non-success status
                            // still reads it, but only the exception message from
                            // EnsureSuccessStatusCode reaches ERROR.
                            dataRespuesta = response.Content.ReadAsStringAsync().Result;
                            response.EnsureSuccessStatusCode();
                            // The reply's MSG and ERROR fields are what mpGrabarPostulanteWeb
                            // inspects to decide whether to commit.
                            oRespuesta = JsonConvert.DeserializeObject<RespuestaApi>(dataRespuesta);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // ERROR gets the "Error ExtAdm: " prefix plus the inner or outer message. Other
                // fields keep the values of the new RespuestaApi created above.
                var mensajeErr = e.InnerException == null ? e.Message : e.InnerException.Message;
                oRespuesta.ERROR = (Convert.ToString("Error ExtAdm: " + mensajeErr));
            }

            // A failed call still returns an object, so callers can always read MSG and ERROR from
            // the result.
            return oRespuesta;



        }





    }
}
