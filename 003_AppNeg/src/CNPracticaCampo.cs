/*
 * Reads, groups, saves and deletes field-practice records ("práctica de campo") and their
 * per-student detail rows in the company database chosen by the session's EmpresaID. Every query
 * goes through mpObtenerPracticasAll, which calls spGetPracticaCampo through Dapper; the other
 * readers pass 0, an empty string or null for criteria they do not set, then format, group or
 * average the rows. Writes call stored procedures, and the detail save wraps its inserts and
 * updates in one transaction. Failures and validation messages go into the shared
 * appSession.ErrorMsg list, and each write method returns false. A practice whose EstadoID is "C"
 * blocks deleting it, removing students from it and saving its detail rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows.Forms;
using PeldeZa;
using Dapper;

namespace AppNeg
{
    public class CNPracticaCampo
    {
        /// <summary>
        /// The session supplies EmpresaID, which picks the connection string and is sent to every
        /// procedure, plus UsuarioID and SucursalID for writes and the ErrorMsg list that every
        /// method reports into.
        /// </summary>
        private AppSession _appSession;     //Sesion de Usuario
        public CNPracticaCampo(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        /// <summary>
        /// Opens a fresh connection per call and maps each returned row onto
        /// ENTGetPracticaCampo_Result by column name. EmpresaID is taken from the session, not from
        /// the caller, so it goes both into the connection string and into the procedure's
        /// parameters.
        /// </summary>
        public List<ENTGetPracticaCampo_Result> mpObtenerPracticasAll(int practicaCampoID, short periodoID, byte semestreID, short carreraID, byte turnoID, string seccionID, int alumnoID, DateTime? fechaIni, DateTime? fechaFin, string estadoID)
        {
            List<ENTGetPracticaCampo_Result> Lista = new List<ENTGetPracticaCampo_Result>();
            using (var sqlCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameter = new
                {
                    PracticaCampoID = practicaCampoID,
                    PeriodoID = periodoID,
                    SemestreID = semestreID,
                    CarreraID = carreraID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    AlumnoID = alumnoID,
                    FechaIni = fechaIni,
                    FechaFin = fechaFin,
                    EstadoID = estadoID,
                    EmpresaID = appSession.EmpresaID
                };
                Lista = sqlCon.Query<ENTGetPracticaCampo_Result>("spGetPracticaCampo",
                    param: parameter,
                    commandType: CommandType.StoredProcedure).ToList();
            }
            return Lista;
        }
        public List<ENTGetPracticaCampo_Result> mpObtenerPracticasCampoAgrupadas(int practicaCampoID, DateTime? _FechaIni, DateTime? _FechaFin, string _EstadoID)
        {
            // Fills only the practice ID, the date range and the state; the period, semester,
            // career, shift, section and student criteria are sent as 0 or an empty string.
            List<ENTGetPracticaCampo_Result> Lista = mpObtenerPracticasAll(practicaCampoID, 0, 0, 0, 0, string.Empty, 0, _FechaIni, _FechaFin, _EstadoID);
            foreach (var item in Lista)
            {
                item.FechaString = item.Fecha.Value.ToShortDateString();
                // Keeps the first five characters of the time text, for example "08:30:00" becomes
                // "08:30".
                item.HoraIniString = item.HoraInicio.ToString().Substring(0, 5);
                item.HoraFinString = item.HoraFin.ToString().Substring(0, 5);
                // Strips the literal ".00", so "15.00" shows as "15" while "15.50" keeps its
                // decimals.
                item.NotaString = item.Nota.ToString().Replace(".00", string.Empty);
            }
            // Keeps one row per practice: GroupBy keeps the order in which rows arrived,
            // FirstOrDefault takes the first row of each practice, and the result is then sorted
            // by PracticaCampoID.
            Lista = Lista.GroupBy(x => new { x.PracticaCampoID }).Select(c => c.FirstOrDefault()).OrderBy(x => x.PracticaCampoID).ToList();
            return Lista;
        }
        /// <summary>
        /// Returns the raw procedure rows with no text formatting and no grouping.
        /// </summary>
        public List<ENTGetPracticaCampo_Result> mpObtenerPracticasCampoSinAgrupar(int practicaCampoID, DateTime? _FechaIni, DateTime? _FechaFin, string _EstadoID)
        {
            return mpObtenerPracticasAll(practicaCampoID, 0, 0, 0, 0, string.Empty, 0, _FechaIni, _FechaFin, _EstadoID);
        }
        /// <summary>
        /// Loads every practice row for one course (period, semester, career, shift, section) and
        /// gives each row the student's average over all practices of that course.
        /// </summary>
        public List<ENTGetPracticaCampo_Result> mpObtenerPracticasCampoSinAgrupar(short _PeriodoID, byte _SemestreID, short _CarreraID, byte _TurnoID, string _SeccionID)
        {
            List<ENTGetPracticaCampo_Result> Lista = mpObtenerPracticasAll(0, _PeriodoID, _SemestreID, _CarreraID, _TurnoID, _SeccionID, 0, null, null, string.Empty);
            foreach (var item in Lista)
            {
                item.FechaString = item.Fecha.Value.ToShortDateString();
                item.HoraIniString = item.HoraInicio.ToString().Substring(0, 5);
                item.HoraFinString = item.HoraFin.ToString().Substring(0, 5);
                item.NotaString = item.Nota.ToString().Replace(".00", string.Empty);
            }
            // listaTitulos holds one row per distinct practice, and its count is the divisor of
            // every student's average.
            var listaTitulos = Lista.GroupBy(x => new { x.PracticaCampoID }).Select(c => c.FirstOrDefault()).OrderBy(x => x.PracticaCampoID).ToList();
            // Each representative row is the same object as the student's first row in Lista, so
            // PromedioString set below shows up only on that row of the returned list.
            var listaAlumnos = Lista.GroupBy(x => new { x.AlumnoID }).Select(c => c.FirstOrDefault()).OrderBy(x => x.AlumnoID).ToList();

            foreach (var item in listaAlumnos)
            {
                // A practice the student has no row for adds nothing to the sum but still counts
                // in the divisor. With 3 practices and notes 14, 16 and 15 the average is 45 / 3 =
                // 15; with only 14 and 16 it is 30 / 3 = 10. The divisor is never zero here,
                // because this loop only runs when Lista has rows.
                var promedio = Convert.ToDecimal(Lista.Where(x => x.AlumnoID == item.AlumnoID).Sum(c => c.Nota)) / listaTitulos.Count();
                foreach (var itemX in Lista.Where(x => x.AlumnoID == item.AlumnoID))
                {
                    // Math.Round with 0 digits rounds halves to the even number, so 14.5 becomes
                    // 14 and 15.5 becomes 16.
                    itemX.Promedio = Math.Round(promedio, 0);
                    item.PromedioString = itemX.Promedio.ToString().Replace(".00000", string.Empty);
                }
            }
            return Lista;
        }
        public bool mpPracticaCampoDelete(ENTGetPracticaCampo_Result _PracticaCampo)
        {
            // A closed practice ("C") is rejected before any connection is opened. The message is
            // added without clearing earlier ones.
            if (_PracticaCampo.EstadoID == "C")
            {
                appSession.ErrorMsg.Add("Esta Práctica de Campo esta cerrada");
                return false;
            }
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Sends only the practice ID to the delete procedure.
                    sqlCon.Execute(SPConstantes.SpPracticaCampoDelete, param: new
                    {
                        PracticaCampoID = _PracticaCampo.PracticaCampoID,

                    }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                // Reports the inner exception's message when there is one, otherwise the outer
                // message.
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }
        public List<ENTGetPracticaCampo_Result> mpObtenerPracticasCampoXAlumnoID(int _AlumnoID)
        {
            // The value returned by mpObtenerNombreEtapaAll is not used; the result comes only
            // from the student-filtered query below.
            CNPensunDetalleCiclo cnDetalleCiclo = new CNPensunDetalleCiclo(appSession);
            cnDetalleCiclo.mpObtenerNombreEtapaAll();
            return mpObtenerPracticasAll(0, 0, 0, 0, 0, string.Empty, _AlumnoID, null, null, string.Empty);
        }
       /// <summary>
       /// Calls spGetPracticaCampoDetalle with the course filters and a practice ID; EmpresaID
       /// again comes from the session.
       /// </summary>
       public List<ENTGetPracticaCampoDetalle_Result> mpObtenerPracticasCampoDetalle(short periodoID, short carreraID, byte semestreID, byte turnoID, string seccionID, int _PracticaCampoID)
        {
            List<ENTGetPracticaCampoDetalle_Result> Lista = new List<ENTGetPracticaCampoDetalle_Result>();
            using (var sqlCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameter = new
                {
                    PracticaCampoID = _PracticaCampoID,
                    PeriodoID = periodoID,
                    SemestreID = semestreID,
                    CarreraID = carreraID,
                    TurnoID = turnoID,
                    SeccionID = seccionID,
                    EmpresaID = appSession.EmpresaID
                };
                Lista = sqlCon.Query<ENTGetPracticaCampoDetalle_Result>("spGetPracticaCampoDetalle",
                    param: parameter,
                    commandType: CommandType.StoredProcedure).ToList();
            }           
            return Lista;
        }


        /// <summary>
        /// Sends the real hours, times and amount to pay together with a fixed Estado of "C". After
        /// that, the delete, detail-save and remove-student methods refuse this practice.
        /// </summary>
        public bool mpGrabarPracticaCampoEstadoUpdate(ENTPracticaCampo _PC)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    sqlCon.Execute("spPracticaCampoUpdateTotales", param: new
                    {
                        PracticaCampoID = _PC.PracticaCampoID,
                        TotalHorasReal = Convert.ToDecimal(_PC.TotalHorasReal),
                        HoraInicio = _PC.HoraInicio,
                        HoraFin = _PC.HoraFin,
                        TotalAPagar = _PC.TotalAPagar,
                        Estado = "C",
                        UsuarioID = appSession.UsuarioID,
                        EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception e)
            {
                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// Clears ErrorMsg first, then runs every check without stopping at the first one, so the
        /// user sees every missing field at once. A value counts as missing when it is 0 or equals
        /// string.Empty; a null SeccionID or LugarPractica does not equal string.Empty, so it
        /// passes.
        /// </summary>
        public bool mlValidarDatos(ENTPracticaCampo _PracticaCampo)
        {
            appSession.ErrorMsg.Clear();
            if (_PracticaCampo.TipoActividadID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un tipo de Actividad");
            }
            if (_PracticaCampo.PeriodoID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un Periodo");
            }
            if (_PracticaCampo.CarreraID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un Plantel");
            }
            if (_PracticaCampo.SeccionID == string.Empty)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un Curso");
            }
            if (_PracticaCampo.ClienteProveedorID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un Cliente");
            }
            if (_PracticaCampo.TipoActividadID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar el tipo de actividad");
            }
            if (_PracticaCampo.NroSecuencia == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar el número de bloque");
            }
            if (_PracticaCampo.DocenteID == 0)
            {
                appSession.ErrorMsg.Add("Tiene que seleccionar un Supervisor");
            }
            if (_PracticaCampo.LugarPractica == string.Empty)
            {
                appSession.ErrorMsg.Add("Tiene que ingresar el lugar de Práctica");
            }
            if (_PracticaCampo.MontoXHora == 0.00M)
            {
                appSession.ErrorMsg.Add("Tiene que ingresar un monto por hora mayor a 0");
            }
            if (_PracticaCampo.TotalHorasProg == 0.00M)
            {
                appSession.ErrorMsg.Add("Tiene que ingresar horas programadas mayor a 0");
            }
            // Returns false whenever any check above added a message.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves a practice header only when mlValidarDatos passes; if validation fails, the method
        /// returns false and its messages stay in ErrorMsg.
        /// </summary>
        public bool mpGrabarPracticaCampo(ENTPracticaCampo _PC)
        {
            if (mlValidarDatos(_PC))
            {
                try
                {
                    using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // A PracticaCampoID of 0 marks a new practice, which is inserted; any
                        // other value updates that practice.
                        if (_PC.PracticaCampoID == 0)
                        {
                            // Only the insert sends SucursalID; the update keeps whatever branch
                            // the practice already has.
                            connection.Execute(SPConstantes.SpPracticaCampoInsert, new
                            {
                                Fecha = _PC.Fecha,
                                PeriodoID = _PC.PeriodoID,
                                CarreraID = _PC.CarreraID,
                                SemestreID = _PC.SemestreID,
                                TurnoID = _PC.TurnoID,
                                SeccionID = _PC.SeccionID,
                                ClienteProveedorID = _PC.ClienteProveedorID,
                                MaquinariaID = _PC.MaquinariaID,
                                TipoActividadID = _PC.TipoActividadID,
                                DocenteID = _PC.DocenteID,
                                LugarPractica = _PC.LugarPractica,
                                NroSecuencia = _PC.NroSecuencia,
                                MontoXHora = _PC.MontoXHora,
                                TotalHorasProg = _PC.TotalHorasProg,
                                Observacion = _PC.Observacion,
                                UsuarioID = appSession.UsuarioID,
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            connection.Execute(SPConstantes.SpPracticaCampoUpdate, new
                            {
                                PracticaCampoID = _PC.PracticaCampoID,
                                Fecha = _PC.Fecha,
                                PeriodoID = _PC.PeriodoID,
                                CarreraID = _PC.CarreraID,
                                SemestreID = _PC.SemestreID,
                                TurnoID = _PC.TurnoID,
                                SeccionID = _PC.SeccionID,
                                ClienteProveedorID = _PC.ClienteProveedorID,
                                MaquinariaID = _PC.MaquinariaID,
                                TipoActividadID = _PC.TipoActividadID,
                                DocenteID = _PC.DocenteID,
                                LugarPractica = _PC.LugarPractica,
                                NroSecuencia = _PC.NroSecuencia,
                                TotalHorasProg = _PC.TotalHorasProg,
                                MontoXHora = _PC.MontoXHora,
                                Observacion = _PC.Observacion,
                                UsuarioID = appSession.UsuarioID,
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                    }
                    return true;
                }
                catch (Exception e)
                {
                    string _Error = e.InnerException == null ? e.Message : e.InnerException.Message;
                  
                    appSession.ErrorMsg.Add(_Error);
                    return false;
                }
            }
            return false;
        }
        public bool mpEliminarAlumnoDePracticaCampo(ENTGetPracticaCampo_Result _PC, int _AlumnoID)
        {
            try
            {
                // A closed practice keeps its student list; the check runs before any connection
                // is opened.
                if (_PC.EstadoID == "C")
                {
                    appSession.ErrorMsg.Add("No se puede eliminar un alumno de esta practica de campo por que ya esta cerrado");
                    return false; ;
                }
                using (SqlConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {              
                        // Parameterized SQL text rather than a stored procedure; it removes every
                        // detail row matching both IDs. The affected-row count is ignored, so when
                        // no row matches, the method still returns true.
                        connection.Execute("DELETE PracticaCampoDetalle WHERE PracticaCampoID = @PracticaCampoID AND AlumnoID = @AlumnoID", new
                        {
                            PracticaCampoID = _PC.PracticaCampoID,
                            AlumnoID = _AlumnoID
                        });
                    
                }
                return true;
            }
            catch (Exception e)
            {
                string _Error = e.InnerException == null ? e.Message : e.InnerException.Message;

                appSession.ErrorMsg.Add(_Error);
                return false;
            }
        }
        /// <summary>
        /// Adds a message for a closed practice, an empty list, any row with AlumnoID 0 and any
        /// Nota above 20 (a Nota of exactly 20 passes), and keeps checking after the first error.
        /// Unlike mlValidarDatos it does not clear ErrorMsg, so messages already there also make it
        /// return false.
        /// </summary>
        public bool mlValidarDatosPracticaCampoDetalle(ENTGetPracticaCampo_Result _PC, List<ENTGetPracticaCampoDetalle_Result> _PracticaCampo)
        {
            if (_PC.EstadoID == "C")
            {
                appSession.ErrorMsg.Add("Esta Práctica de Campo esta cerrada");
            }
            if (_PracticaCampo.Count == 0)
            {
                appSession.ErrorMsg.Add("No hay ningún alumno para registrar sus notas");
            }
            foreach (var item in _PracticaCampo)
            {
                if(item.AlumnoID==0)
                {
                    appSession.ErrorMsg.Add("El campo alumno no puede quedar vacio");
                }
                if (item.Nota > 20)
                {
                    appSession.ErrorMsg.Add("La nota maxima es de 20 a ningun alumno se le puede colocar notas superiores a 20");
                }
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Saves all detail rows for one practice in a single transaction: new rows are inserted,
        /// existing rows are updated, and either all changes commit or all roll back.
        /// </summary>
        public bool mpGrabarPracticaCampoDetalle(ENTGetPracticaCampo_Result _PC, List<ENTGetPracticaCampoDetalle_Result> _PCD)
        {
            if (mlValidarDatosPracticaCampoDetalle(_PC, _PCD))
            {
                using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The connection must be opened before BeginTransaction, and both Execute
                    // calls below must get the same transaction object.
                    connection.Open();
                    IDbTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        // A PracticaCampoDetalleID of 0 marks a row not yet stored. Only inserts
                        // carry PracticaCampoID, AlumnoID and SucursalID, because existing rows
                        // already belong to a practice and a student.
                        List<object> _listaInsert = _PCD.Where(x => x.PracticaCampoDetalleID == 0).Select(c => new
                        {
                            PracticaCampoID = c.PracticaCampoID,
                            AlumnoID = c.AlumnoID,
                            TicketNro = c.TicketNro,
                            Orden = c.Orden,
                            Nota = c.Nota,
                            AsistioSN = c.AsistioSN,
                            UsuarioID = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList<object>();
                        if (_listaInsert.Count > 0)
                        {
                            // Given a list of parameter objects, Dapper runs the procedure once
                            // for each element, inside the transaction.
                            connection.Execute("spPracticaCampoDetalleInsert", _listaInsert, transaction, commandType: CommandType.StoredProcedure);
                        }

                        // Rows with a positive PracticaCampoDetalleID are updated by that ID; a
                        // negative ID falls in neither list and is not saved.
                        List<object> _listaUpdate = _PCD.Where(x => x.PracticaCampoDetalleID > 0).Select(c => new
                        {
                            PracticaCampoDetalleID = c.PracticaCampoDetalleID,
                            TicketNro = c.TicketNro,
                            Orden = c.Orden,
                            Nota = c.Nota,
                            AsistioSN = c.AsistioSN,
                            UsuarioID = appSession.UsuarioID,
                            EmpresaID = appSession.EmpresaID
                        }).ToList<object>();
                        if (_listaUpdate.Count > 0)
                        {
                            connection.Execute("spPracticaCampoDetalleUpdate", _listaUpdate, transaction, commandType: CommandType.StoredProcedure);
                        }
                        // Only reached when both batches succeed; an exception in either one skips
                        // the commit and goes to the rollback below.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        if (e.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(e.Message);
                        }
                        // Rolls back both the inserts and the updates, so a failure partway
                        // through leaves no partial change.
                        transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        // Runs after either commit or rollback; the using block then closes the
                        // connection.
                        if (transaction != null)
                        {
                            transaction.Dispose();
                        }
                    }
                } 
            }
            // Reached only when validation fails, with its messages left in ErrorMsg.
            return false;
        }
    }
}
