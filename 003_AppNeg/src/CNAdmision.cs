/*
 * Manages admission processes: reading them, validating and saving them, recording postulant
 * grades, and closing an admission by turning its postulants into students. Each method opens a
 * connection for the session's EmpresaID and calls stored procedures through Dapper. The methods
 * that catch exceptions add the message to appSession.ErrorMsg and return false or null, so
 * callers must read that list; the two list readers let exceptions reach the caller. Closing runs
 * inside one SQL transaction, so either every postulant is linked and the admission closed, or
 * none of it is kept.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

namespace AppNeg
{
    public class CNAdmision
    {
        /// <summary>
        /// The session supplies EmpresaID, SucursalID and UsuarioID to every procedure call and
        /// collects error messages in ErrorMsg.
        /// </summary>
        public CNAdmision(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession { set; get; }
        public ENTAdmision mpObtenerAdmisionXDefecto()
        {
            // With no company in the session there is no connection string to build, so it returns
            // null without touching the database.
            if (appSession.EmpresaID == null)
            { return null;}
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var lista = db.Query<ENTAdmision>("GetAdmisionPorDefecto", new { EmpresaID = appSession.EmpresaID}, commandType: CommandType.StoredProcedure).ToList();
                    // Only the first row is used when the procedure returns several; an empty
                    // result gives null, the same value returned on error.
                    if(lista.Count > 0)
                    { return lista[0]; }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred because it usually carries the
                // database error text.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return null;
            }
        }
     

        /// <summary>
        /// Returns the admission rows for admisionID; exceptions are not caught and go to the
        /// caller.
        /// </summary>
        public List<ENTGetAdmisionAll_Result> mpObtenerProcesosAdmision(Int16 admisionID)
        {
            List<ENTGetAdmisionAll_Result> lista = new List<ENTGetAdmisionAll_Result>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lista = db.Query<ENTGetAdmisionAll_Result>("GetAdmisionAll", new { AdmisionID = admisionID, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
               
            }
            return lista;
        }

        public List<ENTGetAdmisionPostulanteAll_Result> mpObtenerAdmisionPostulanteAll()
        {
            List<ENTGetAdmisionPostulanteAll_Result> lista = new List<ENTGetAdmisionPostulanteAll_Result>(); 
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // AdmisionID is always sent as 0 here, so the method has no way to filter by
                // admission from its caller.
                lista.AddRange(db.Query<ENTGetAdmisionPostulanteAll_Result>("GetAdmisionPostulanteAll", new { AdmisionID = 0, EmpresaID = appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList());

            }
            return lista;
        }
        /// <summary>
        /// Writes only the grade of one postulant in one admission, identified by PostulanteID and
        /// AdmisionID from dato.
        /// </summary>
        public bool mpActualizarNotaPostulante(ENTGetPostulantesAdmisionAll_Result dato)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("ActualizaNotaPostulanteAdmision", new
                    {
                        Nota = dato.Nota,EmpresaID= appSession.EmpresaID, PostulanteID = dato.PostulanteID, AdmisionID = dato.AdmisionID
                    }, commandType: CommandType.StoredProcedure);
                };
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Turns each postulant in the list into a student and marks the admission closed. It
        /// returns true when the transaction commits; on any exception the uncommitted transaction
        /// is rolled back when disposed, the message goes to ErrorMsg, and it returns false.
        /// </summary>
        public bool mpCerrarAdmision(List<ENTGetPostulantesAdmisionAll_Result> listaAdmision)
        {
            // Cleared first so ErrorMsg afterwards holds only this call's outcome.
            appSession.ErrorMsg.Clear();

            ENTAlumno datoAlumno;
            try
            {
                CNUbigeo cnUbigeo = new CNUbigeo(appSession);
                // The full location list is loaded once, outside the loop, and reused to describe
                // every postulant's location.
                var listaUbigeoCompleto = cnUbigeo.mpObtenerUbigeoCompleto();

                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection is opened explicitly because BeginTransaction needs an open
                    // connection.
                    db.Open();
                    using (var transaction = db.BeginTransaction())
                    {
                        // An empty list runs no procedures and still commits, so the method
                        // returns true without closing any admission.
                        foreach (var dato in listaAdmision)
                        {
                            datoAlumno = new ENTAlumno();
                            datoAlumno.TipoPersonaID = "A";
                            // The document number doubles as the student code.
                            datoAlumno.CodigoAlumno = dato.NroDocumento;
                            datoAlumno.ApellidoPaterno = dato.ApellidoPaterno;
                            datoAlumno.ApellidoMaterno = dato.ApellidoMaterno;
                            datoAlumno.Nombres = dato.Nombres;
                            // Trim is called on each name part, so a null surname or first name
                            // throws here and rolls back the whole close.
                            datoAlumno.NombresCompletosAlumno = dato.ApellidoPaterno.Trim() + " " + dato.ApellidoMaterno.Trim() + " " + dato.Nombres.Trim();
                            datoAlumno.Sexo = dato.Sexo;
                            datoAlumno.EstadoCivil = dato.EstadoCivil;
                            datoAlumno.TipoDocumentoID = dato.TipoDocumentoID;
                            datoAlumno.NroDocumento = dato.NroDocumento;
                            datoAlumno.FechaNacimiento = Convert.ToDateTime(dato.FechaNacimiento);
                            datoAlumno.LugarNacimiento = dato.LugarNacimiento;
                            datoAlumno.FechaRegistro = DateTime.Today;
                            datoAlumno.TelefonoFijo = dato.TelefonoAlternativo;
                            datoAlumno.TelefonoMovil = dato.TelefonoMovil;
                            datoAlumno.UbigeoID = dato.UbigeoIDDireccion;
                            datoAlumno.Email = dato.Email;
                            datoAlumno.Direccion = dato.DireccionDomicilio;
                            // Only looked up when a location ID is present; otherwise an empty
                            // description is stored.
                            datoAlumno.DescriUbigeoDireccion = string.IsNullOrEmpty(datoAlumno.UbigeoID) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(datoAlumno.UbigeoID.Trim(), listaUbigeoCompleto);
                            datoAlumno.DescriUbigeoProcedencia = string.IsNullOrEmpty(datoAlumno.UbigeoIDProcedencia) ? string.Empty : cnUbigeo.mpDevolverDescripcionUbigeoCompleto(datoAlumno.UbigeoIDProcedencia.Trim(), listaUbigeoCompleto);
                            datoAlumno.PaisIDNacionalidad = dato.PaisIDNacionalidad;
                            datoAlumno.InstitucionProcedenciaID = dato.InstitucionProcedenciaID;
                            datoAlumno.NombreInstitucion = dato.NombreInstitucion;

                            // Looks for an existing student with the same document type and
                            // number, so a postulant who is already a student is linked instead of
                            // duplicated.
                            var registroAlumno = db.Query<ENTGetAlumnosPorID_Result>("GetAlumnosPorID", new
                            {
                                AlumnoID = 0,
                                TipoDocumentoID = datoAlumno.TipoDocumentoID,
                                NroDocumento = datoAlumno.NroDocumento,
                                EmpresaID = appSession.EmpresaID
                            }, transaction: transaction , commandType: CommandType.StoredProcedure).ToList();

                            // The first match is used when several rows come back.
                            if(registroAlumno.Count > 0)
                            {
                                db.Execute("ActualizarPostulanteAAlumno", new
                                {
                                    PostulanteID = dato.PostulanteID,
                                    AlumnoID = registroAlumno[0].AlumnoID,
                                    UsuarioID = appSession.UsuarioID,
                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                }, transaction: transaction, commandType: CommandType.StoredProcedure);
                            }
                            else
                            {
                                // No student exists yet, so a new one is inserted and the
                                // procedure's single result row gives the new ID. SingleOrDefault
                                // throws on more than one row, and a missing row leaves registro
                                // null, which fails on the next call; both roll back.
                                var registro = db.Query<ENTAlumnoInsert_Result>("AddAlumnoCompleto", new
                                {
                                    PersonaID = default(string),
                                    ApellidoPaterno = datoAlumno.ApellidoPaterno.Trim(),
                                    ApellidoMaterno = datoAlumno.ApellidoMaterno.Trim(),
                                    Nombres = datoAlumno.Nombres.Trim(),
                                    EstadoCivil = datoAlumno.EstadoCivil,
                                    Sexo = datoAlumno.Sexo,
                                    UbigeoID = datoAlumno.UbigeoID,
                                    PaisIDNacionalidad = datoAlumno.PaisIDNacionalidad,
                                    UbigeoIDProcedencia = datoAlumno.UbigeoIDProcedencia,
                                    Direccion = datoAlumno.Direccion,
                                    ReferenciaDireccion = datoAlumno.ReferenciaDireccion,
                                    TipoDocumentoID = datoAlumno.TipoDocumentoID,
                                    NroDocumento = datoAlumno.NroDocumento,
                                    FechaNacimiento = datoAlumno.FechaNacimiento,
                                    LugarNacimiento = datoAlumno.LugarNacimiento,
                                    TelefonoFijo = datoAlumno.TelefonoFijo,
                                    TelefonoMovil = datoAlumno.TelefonoMovil,
                                    Email = datoAlumno.Email,
                                    EmailInstitucional = datoAlumno.EmailInstitucional,
                                    ObservacionesSalud = datoAlumno.ObservacionesSalud,
                                    ProfesionID = datoAlumno.ProfesionID,
                                    LugarTrabajo = datoAlumno.LugarTrabajo,
                                    FechaRegistro = datoAlumno.FechaRegistro,
                                    GradoInstruccionID = datoAlumno.GradoInstruccionID,
                                    ParentescoTutor = datoAlumno.ParentescoTutor,
                                    Observado = false,
                                    InstitucionProcedenciaID = datoAlumno.InstitucionProcedenciaID,
                                    TallaID = datoAlumno.TallaID,
                                    TallaPantalon = datoAlumno.TallaPantalon,
                                    CantVacunasCovid = datoAlumno.CantVacunasCovid,
                                    EmpresaID = appSession.EmpresaID,
                                    SucursalID = appSession.SucursalID,
                                    UsuarioID = appSession.UsuarioID
                                }, transaction: transaction, commandType: CommandType.StoredProcedure).SingleOrDefault();

                                // Links the postulant to the newly created student in the same
                                // transaction as the insert.
                                db.Execute("ActualizarPostulanteAAlumno", new
                                {
                                    PostulanteID = dato.PostulanteID,
                                    AlumnoID = registro.IDAlumno,
                                    UsuarioID = appSession.UsuarioID,
                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                }, transaction: transaction, commandType: CommandType.StoredProcedure);
                            }


                        }

                        // The admission to close is taken from the first entry, so the list is
                        // expected to hold postulants of a single admission.
                        if (listaAdmision.Count > 0)
                        {
                            // Sets the admission state to "C" only after every postulant has been
                            // processed, so a failure on any postulant leaves the state unchanged.
                            db.Execute("CambiarEstadoAdmision", new
                            {
                                AdmisionID = listaAdmision[0].AdmisionID,
                                NuevoEstado = "C",
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, transaction: transaction, commandType: CommandType.StoredProcedure);
                        }

                        // Nothing written in the loop is kept unless this commit is reached.
                        transaction.Commit();
                    }
                }
                return true;
            }
            catch(Exception ex)
            {
                appSession.ErrorMsg.Add(ex.Message == null ? ex.InnerException.Message : ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks every rule rather than stopping at the first failure, so ErrorMsg can end up with
        /// several messages at once; it returns false when any were added. The list is cleared
        /// first, so earlier messages are lost.
        /// </summary>
        public bool mlValidarDatos(ENTGetAdmisionAll_Result admision)
        {
            appSession.ErrorMsg.Clear();
            if (admision.PeriodoID == 0) { appSession.ErrorMsg.Add("Seleccione un periodo."); }
            if (admision.FechaInicio == null) { appSession.ErrorMsg.Add("Ingrese una fecha de inicio."); }
            if (admision.FechaFin == null) { appSession.ErrorMsg.Add("Ingrese una fecha de fin."); }
            // Adds a message when the end date is before the start date, for example a start of
            // the 10th and an end of the 5th.
            if (admision.FechaFin < admision.FechaInicio) { appSession.ErrorMsg.Add("El rango de fecha debe ser correcto."); }
            if (string.IsNullOrEmpty(admision.Descripcion)) { appSession.ErrorMsg.Add("Ingrese la descripción."); }
            // This checks the admission's own SucursalID, although the save below sends the
            // session's SucursalID.
            if (admision.SucursalID == 0) { appSession.ErrorMsg.Add("Seleccione la sucursal."); }

            if (appSession.ErrorMsg.Count > 0) { return false;}
            return true;
        }
        /// <summary>
        /// Saves an admission after validation: AdmisionID 0 inserts a new one, any other value
        /// updates that one. It returns false with messages in ErrorMsg if validation or the
        /// database call fails.
        /// </summary>
        public bool mpGrabarAdmision(ENTGetAdmisionAll_Result admision)
        {
            if (mlValidarDatos(admision))
            {
                try
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Zero marks an admission that has not been saved yet, so the insert call
                        // sends no AdmisionID.
                        if (admision.AdmisionID == 0)
                        {
                            db.Execute("AddAdmision", new
                            {
                                PeriodoID = admision.PeriodoID,
                                Descripcion = admision.Descripcion,
                                FechaInicio = admision.FechaInicio,
                                FechaFin = admision.FechaFin,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            db.Execute("UpdAdmision", new
                            {
                                AdmisionID = admision.AdmisionID,
                                PeriodoID = admision.PeriodoID,
                                Descripcion = admision.Descripcion,
                                FechaInicio = admision.FechaInicio,
                                FechaFin = admision.FechaFin,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                    }
                    return true;
                }
                catch(Exception ex)
                {
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }

            }
            // Reached only when validation fails; the messages from mlValidarDatos stay in
            // ErrorMsg for the caller.
            return false;

        }
    }
}
