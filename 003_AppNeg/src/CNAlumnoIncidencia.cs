/*
 * Reads, validates, saves and changes the status of student incident records through SQL Server
 * stored procedures called with Dapper. Each call opens its own connection, and the connection
 * string is chosen from the session's EmpresaID. The three read methods run uspGetAlumnoIncidencia
 * with different filters, then fill each row's description fields from the category and
 * attention-type lists that HardData returns. Both mpGrabarAlumnoIncidencia overloads call a
 * validator first, which clears and then refills the session's ErrorMsg list. The write methods
 * catch exceptions, add the message to ErrorMsg and return false instead of throwing.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    /// <summary>
    /// Holds no state of its own besides the session. Every method reads appSession.EmpresaID to
    /// build its connection, so the session must be set before any call or a NullReferenceException
    /// follows.
    /// </summary>
    public class CNAlumnoIncidencia
    {
        private AppSession appSessionValue = null;
        public CNAlumnoIncidencia(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        /// <summary>
        /// ErrorMsg on this session is the channel for validation and database errors. Callers read
        /// it after a false return.
        /// </summary>
        public AppSession appSession { get => appSessionValue; set => appSessionValue = value; }


        /// <summary>
        /// Returns the active incidents of one student with no other filter. Zero, empty or null
        /// values are passed for every other parameter of the procedure.
        /// </summary>
        public List<ENTGetAlumnoIncidencia_Result> mpObtenerIncidenciaXAlumno(int alumnoID)
        {
            List<ENTGetAlumnoIncidencia_Result> respuesta = new List<ENTGetAlumnoIncidencia_Result>();
            HardData tablaDuro = new HardData();

            var categorias = tablaDuro.mpObtenerCategoriasTipoAnotacion();
            var tipoAtencion = tablaDuro.mpObtenerTipoAnotaciones();

            // The connection is disposed when the block ends. The query result is fully
            // materialised by ToList before that happens.
            using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                respuesta = bd.Query<ENTGetAlumnoIncidencia_Result>("uspGetAlumnoIncidencia", new
                {

                    AlumnoID = alumnoID,
                    TipoAtencionID = string.Empty,
                    FechaIni = (DateTime?)null,
                    FechaFin = (DateTime?)null,
                    PeriodoID = 0,
                    SemestreID = (byte?)0,
                    CarreraID = 0,
                    MateriaID = 0,
                    TurnoID = (byte?)0,
                    SeccionID = string.Empty,
                    EmpresaID = appSession.EmpresaID

                },
                commandType: CommandType.StoredProcedure).ToList();
            }

            // Only rows whose EstadoID is exactly "A" are kept. For example, rows with "A", "I"
            // and null keep just the first.
            respuesta = respuesta.Where(c => c.EstadoID == "A").ToList();
            foreach (var c in respuesta)
            {
                // The category description looks up TipoIncidenciaID and the attention-type
                // description looks up TipoAtencionID; each takes the first match when several
                // exist. With no match the description is left as it came from the query.
                var itemCat = categorias.Where(x => x.CategoriaID == c.TipoIncidenciaID).ToList();

                if(itemCat.Count > 0)
                {
                    c.DescripcionTipoIncidencia = itemCat[0].DescripcionCategoria;
                }

                var itemTipoA = tipoAtencion.Where(x => x.AnotacionID == c.TipoAtencionID).ToList();

                if (itemTipoA.Count > 0)
                {
                    c.DescripcionTipoAtencion = itemTipoA[0].DescripcionTipo;
                }
                // DescripcionMatricula is built only for rows tied to a period. With PeriodoID 0
                // the value from the query is left unchanged.
                if(c.PeriodoID != 0)
                {
                    // With a subject, a second line ends in ", Asignatura: " plus NombreMateria.
                    // Without one, it stops after the career. For example, MateriaID 0 gives
                    // "Periodo: …, Semestre: 2, Turno: …, Seccion: …" then a new line with
                    // "Carrera: …".
                    if (c.MateriaID != 0)
                    {
                        c.DescripcionMatricula = "Periodo: " + c.NombrePeriodo + ", Semestre: " + c.SemestreID + ", Turno: " + c.NombreTurno + ", Seccion: " + c.AliasSeccion + Environment.NewLine +
                            "Carrera: " + c.NombreCarrera + ", Asignatura: " + c.NombreMateria;
                    }
                    else
                    {
                        c.DescripcionMatricula = "Periodo: " + c.NombrePeriodo + ", Semestre: " + c.SemestreID + ", Turno: " + c.NombreTurno + ", Seccion: " + c.AliasSeccion + Environment.NewLine +
                            "Carrera: " + c.NombreCarrera;
                    }
                }
            }

            return respuesta;
        }

        /// <summary>
        /// Same lookup and post-processing as the int overload, but the procedure filters come from
        /// the given PlanBasicoAux.
        /// </summary>
        public List<ENTGetAlumnoIncidencia_Result> mpObtenerIncidenciaXAlumno(PlanBasicoAux _PlanAux)
        {
            List<ENTGetAlumnoIncidencia_Result> respuesta = new List<ENTGetAlumnoIncidencia_Result>();
            HardData tablaDuro = new HardData();

            var categorias = tablaDuro.mpObtenerCategoriasTipoAnotacion();
            var tipoAtencion = tablaDuro.mpObtenerTipoAnotaciones();

            using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The members written as _PlanAux.AlumnoID and appSession.EmpresaID take their
                // property names, so Dapper sends them as AlumnoID and EmpresaID. A null SeccionID
                // is sent as an empty string.
                respuesta = bd.Query<ENTGetAlumnoIncidencia_Result>("uspGetAlumnoIncidencia", new
                {

                    _PlanAux.AlumnoID,
                    TipoAtencionID = Convert.ToString(_PlanAux.TipoAtencionID).Trim(),
                    FechaIni = (DateTime?)null,
                    FechaFin = (DateTime?)null,
                    PeriodoID = _PlanAux.PeriodoID,
                    SemestreID = _PlanAux.SemestreID,
                    CarreraID = _PlanAux.CarreraID,
                    MateriaID = _PlanAux.MateriaID,
                    TurnoID = _PlanAux.TurnoID,
                    SeccionID = _PlanAux.SeccionID == null ? string.Empty : _PlanAux.SeccionID,
                    appSession.EmpresaID

                },
                commandType: CommandType.StoredProcedure).ToList();

             
            }

            // The same "A" filter and description mapping follow as in the int overload, so both
            // return rows shaped the same way.
            respuesta = respuesta.Where(c => c.EstadoID == "A").ToList();
            foreach (var c in respuesta)
            {
                var itemCat = categorias.Where(x => x.CategoriaID == c.TipoIncidenciaID).ToList();

                if (itemCat.Count > 0)
                {
                    c.DescripcionTipoIncidencia = itemCat[0].DescripcionCategoria;
                }

                var itemTipoA = tipoAtencion.Where(x => x.AnotacionID == c.TipoAtencionID).ToList();

                if (itemTipoA.Count > 0)
                {
                    c.DescripcionTipoAtencion = itemTipoA[0].DescripcionTipo;
                }

                if (c.PeriodoID != 0)
                {
                    if (c.MateriaID != 0)
                    {
                        c.DescripcionMatricula = "Periodo: " + c.NombrePeriodo + ", Semestre: " + c.SemestreID + ", Turno: " + c.NombreTurno + ", Seccion: " + c.AliasSeccion + Environment.NewLine +
                            "Carrera: " + c.NombreCarrera + ", Asignatura: " + c.NombreMateria;
                    }
                    else
                    {
                        c.DescripcionMatricula = "Periodo: " + c.NombrePeriodo + ", Semestre: " + c.SemestreID + ", Turno: " + c.NombreTurno + ", Seccion: " + c.AliasSeccion + Environment.NewLine +
                            "Carrera: " + c.NombreCarrera;
                    }
                }
            }

            return respuesta;
        }

        /// <summary>
        /// Runs uspDeleteAlumnoIncidencia for one id and returns true when no exception occurs.
        /// Returning true does not depend on how many rows were affected.
        /// </summary>
        public bool EliminarAlumnoIncidencia(int alumnoIncidenciaID)
        {
            try
            {
                using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var respuesta = bd.Execute("uspDeleteAlumnoIncidencia", new
                    {
                        AlumnoIncidenciaID = alumnoIncidenciaID

                    });
                }
                return true;
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when one exists, otherwise the outer
                // message is used.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }


        /// <summary>
        /// Collapses incidents recorded once per enrolment into one row per distinct event, without
        /// touching the database.
        /// </summary>
        public List<ENTGetAlumnoIncidencia_Result> mpObtenerIncidenciaXGrupoDistinct(List<ENTGetAlumnoIncidencia_Result> _ListaIncidencias)
        {
            // Rows are grouped on five fields: AlumnoID, FechaIncidencia, TipoIncidenciaID,
            // TipoAtencionID and DescripcionIncidencia. The first row of each group is kept, so
            // two rows that differ only in subject become one. The result is sorted newest date
            // first.
            return _ListaIncidencias.GroupBy(c => new { c.AlumnoID, c.FechaIncidencia, c.TipoIncidenciaID, c.TipoAtencionID, c.DescripcionIncidencia }).Select(x => x.FirstOrDefault()).OrderByDescending(d => d.FechaIncidencia).ToList();
        }

        /// <summary>
        /// Returns one student's incidents in a date range, with descriptions mapped as in the
        /// other readers.
        /// </summary>
        public List<ENTGetAlumnoIncidencia_Result> mpObtenerIncidenciaXFecha(int _AlumnoID, DateTime _FechaIni, DateTime _FechaFin)
        {
            List<ENTGetAlumnoIncidencia_Result> respuesta = new List<ENTGetAlumnoIncidencia_Result>();
            HardData tablaDuro = new HardData();

            var categorias = tablaDuro.mpObtenerCategoriasTipoAnotacion();
            var tipoAtencion = tablaDuro.mpObtenerTipoAnotaciones();

            using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The two dates are passed as given and every other filter is zero or empty.
                // Unlike the two overloads above, rows are not filtered by EstadoID afterwards.
                respuesta = bd.Query<ENTGetAlumnoIncidencia_Result>("uspGetAlumnoIncidencia", new
                {

                    AlumnoID = _AlumnoID,
                    TipoAtencionID = string.Empty,
                    FechaIni = _FechaIni,
                    FechaFin = _FechaFin,
                    PeriodoID = 0,
                    SemestreID = 0,
                    CarreraID = 0,
                    MateriaID = 0,
                    TurnoID = 0,
                    SeccionID = string.Empty,
                    EmpresaID = appSession.EmpresaID

                },
                 commandType: CommandType.StoredProcedure).ToList();

            }

            // Only the category and attention-type descriptions are filled here;
            // DescripcionMatricula is left as returned.
            foreach (var c in respuesta)
            {
                var itemCat = categorias.Where(x => x.CategoriaID == c.TipoIncidenciaID).ToList();

                if (itemCat.Count > 0)
                {
                    c.DescripcionTipoIncidencia = itemCat[0].DescripcionCategoria;
                }

                var itemTipoA = tipoAtencion.Where(x => x.AnotacionID == c.TipoAtencionID).ToList();

                if (itemTipoA.Count > 0)
                {
                    c.DescripcionTipoAtencion = itemTipoA[0].DescripcionTipo;
                }
            }

            return respuesta;
        }


        /// <summary>
        /// Sets the EstadoID of one incident and records the session user as modifier. It returns
        /// false with no database call when the permission check fails.
        /// </summary>
        public bool mpActualizarEstadoIncidencia(int _AlumnoIncidenciaID, string _EstadoID, CNEnumeraciones.enProcesos _Proceso)
        {
            try
            {
                CNSistema cnSistema = new CNSistema(this.appSession);

                // The check always uses the deletion edit mode for the given process, whatever the
                // new state is.
                if (cnSistema.mpVerificarPermiso(_Proceso, CNEnumeraciones.enModoEdicion.enEliminacion) == true)
                {
                    using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var respuesta = bd.Execute("uspUpdateEstadoAlumnoIncidencia", new
                        {
                            AlumnoIncidenciaID = _AlumnoIncidenciaID,
                            EstadoID = _EstadoID,
                            UsuarioModID = this.appSession.UsuarioID,
                            EmpresaID = this.appSession.EmpresaID

                        },
                        commandType: CommandType.StoredProcedure);
                    }

                    


                    return true;
                }
                else
                {
                    // This method adds no message to ErrorMsg for a denied permission.
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Sets the EstadoID of all incidents in a group through one procedure call, behind the
        /// same deletion-mode permission check.
        /// </summary>
        public bool mpActualizarEstadoIncidenciaGrupo(int _GrupoID, int _UsuarioIDAlta, string _EstadoID, CNEnumeraciones.enProcesos _Proceso)
        {
            try
            {
                CNSistema cnSistema = new CNSistema(this.appSession);

                if (cnSistema.mpVerificarPermiso(_Proceso, CNEnumeraciones.enModoEdicion.enEliminacion) == true)
                {
                    using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The anonymous member _UsuarioIDAlta keeps its leading underscore, so the
                        // procedure receives a parameter by that exact name.
                        var respuesta = bd.Execute("uspUpdateEstadoAlumnoIncidenciaGrupo", new
                        {
                            GrupoID = _GrupoID,
                            _UsuarioIDAlta,
                            EstadoID = _EstadoID,
                            UsuarioModID = this.appSession.UsuarioID,
                            EmpresaID = this.appSession.EmpresaID

                        },
                        commandType: CommandType.StoredProcedure);
                    }




                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks one incident before saving. It clears ErrorMsg first, so earlier messages are
        /// lost and only this check's messages remain.
        /// </summary>
        public bool mlValidarDatos(ENTAlumnoIncidencia _AlumnoIncidencia)
        {
            appSession.ErrorMsg.Clear();

            if(string.IsNullOrEmpty(_AlumnoIncidencia.TipoIncidenciaID))
            {
                appSession.ErrorMsg.Add("Seleccione el Tipo de Incidencia");
            }
            else
            {
                // An attention type is required only when the incident type is "A". For example,
                // type "B" with an empty TipoAtencionID passes.
                if(_AlumnoIncidencia.TipoIncidenciaID == "A")
                {
                    if(string.IsNullOrEmpty(_AlumnoIncidencia.TipoAtencionID))
                    {
                        appSession.ErrorMsg.Add("Seleccione el tipo de atención");
                    }
                }
            }

            
            
            if(string.IsNullOrEmpty(_AlumnoIncidencia.DescripcionIncidencia))
            {
                appSession.ErrorMsg.Add("Ingrese la descripción de la incidencia");
            }

            // All failing checks are collected before returning. An entry with no type and no
            // description yields two messages.
            if(appSession.ErrorMsg.Count > 0)
            {
                
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, then inserts when AlumnoIncidenciaID is 0 or updates otherwise, writing a
        /// single record.
        /// </summary>
        public bool mpGrabarAlumnoIncidencia(ENTAlumnoIncidencia _AlumnoIncidencia)
        {
            if (mlValidarDatos(_AlumnoIncidencia))
            {

                try
                {
                    using (SqlConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Zero marks a new record. Any other value is treated as an existing id to
                        // update.
                        if (_AlumnoIncidencia.AlumnoIncidenciaID == 0)
                        {
                            // The insert procedure's single returned int is written back into the
                            // entity, so the caller's object carries the new id. With no row
                            // returned, SingleOrDefault gives 0.
                            _AlumnoIncidencia.AlumnoIncidenciaID = bd.Query<int>("uspInsertAlumnoIncidenciaAut", new
                            {
                                _AlumnoIncidencia.AlumnoID,
                                _AlumnoIncidencia.FechaIncidencia,
                                _AlumnoIncidencia.TipoIncidenciaID,
                                _AlumnoIncidencia.TipoAtencionID,
                                _AlumnoIncidencia.DescripcionIncidencia,
                                _AlumnoIncidencia.PersonaEncargadaID,
                                TipoIngresoID = Convert.ToString(_AlumnoIncidencia.TipoIngresoID),
                                _AlumnoIncidencia.PeriodoID,
                                _AlumnoIncidencia.SemestreID,
                                _AlumnoIncidencia.CarreraID,
                                _AlumnoIncidencia.MateriaID,
                                _AlumnoIncidencia.TurnoID,
                                SeccionID = _AlumnoIncidencia.SeccionID == null ? string.Empty : _AlumnoIncidencia.SeccionID,
                                Estado = 0,
                                appSession.SucursalID,
                                appSession.EmpresaID,
                                UsuarioAltaID = appSession.UsuarioID


                            },
                            commandType: CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            // The update sends only the editable fields. The enrolment fields
                            // (period, semester, career, subject, shift, section) stay as stored.
                            bd.Execute("uspUpdateAlumnoIncidenciaAut", new
                            {
                                _AlumnoIncidencia.AlumnoIncidenciaID,
                                _AlumnoIncidencia.FechaIncidencia,
                                _AlumnoIncidencia.TipoIncidenciaID,
                                _AlumnoIncidencia.TipoAtencionID,
                                _AlumnoIncidencia.DescripcionIncidencia,
                                _AlumnoIncidencia.PersonaEncargadaID,
                                UsuarioModID = appSession.UsuarioID,
                                appSession.SucursalID,
                                appSession.EmpresaID
                            },
                            commandType: CommandType.StoredProcedure);
                        }
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // Only the outer exception message is recorded here, not the inner one.
                    appSession.ErrorMsg.Add(ex.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Saves a batch inside one transaction: all new entries are inserted, then all existing
        /// ones are updated. Either everything is committed or nothing is.
        /// </summary>
        public bool mpGrabarAlumnoIncidencia(List<ENTAlumnoIncidencia> _AlumnoIncidencia, CNEnumeraciones.enProcesos _Proceso)
        {
            if (mlValidarDatos(_AlumnoIncidencia))
            {

                try
                {
                    using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        bd.Open();

                        // The connection was opened explicitly on the line before, which
                        // BeginTransaction requires.
                        IDbTransaction transaction = bd.BeginTransaction();
                        try
                        {
                            // Entries with id 0 are projected into parameter objects. SeccionID is
                            // passed as is here, without the null-to-empty change used by the
                            // single-record save.
                            var ItemInsertar = _AlumnoIncidencia.Where(c => c.AlumnoIncidenciaID == 0).Select(c => new
                            {
                                c.AlumnoID,
                                c.FechaIncidencia,
                                c.TipoIncidenciaID,
                                c.TipoAtencionID,
                                c.DescripcionIncidencia,
                                c.PersonaEncargadaID,
                                TipoIngresoID = Convert.ToString(c.TipoIngresoID),
                                c.PeriodoID,
                                c.SemestreID,
                                c.CarreraID,
                                c.MateriaID,
                                c.TurnoID,
                                SeccionID = c.SeccionID,
                                Estado = 0,
                                appSession.SucursalID,
                                appSession.EmpresaID,
                                UsuarioAltaID = appSession.UsuarioID
                            }).ToList();

                            if (ItemInsertar.Count > 0)
                            {
                                // Given a list, Dapper's Execute runs the procedure once per
                                // element and returns only an affected-row count. The inserted
                                // entities therefore keep AlumnoIncidenciaID 0.
                                bd.Execute("uspInsertAlumnoIncidenciaAut", ItemInsertar, transaction,
                                commandType: CommandType.StoredProcedure);
                            }

                            // Entries with a positive id are updated. A negative id matches
                            // neither filter, so that entry is silently skipped.
                            var ItemActualizar = _AlumnoIncidencia.Where(c => c.AlumnoIncidenciaID > 0).Select(c => new
                            {
                                c.AlumnoIncidenciaID,
                                c.FechaIncidencia,
                                c.TipoIncidenciaID,
                                c.TipoAtencionID,
                                c.DescripcionIncidencia,
                                c.PersonaEncargadaID,
                                UsuarioModID = appSession.UsuarioID,
                                appSession.SucursalID,
                                appSession.EmpresaID
                            }).ToList();

                            if(ItemActualizar.Count > 0)
                            {
                                // The updates share the insert transaction, so a failure here also
                                // undoes the inserts made above.
                                bd.Execute("uspUpdateAlumnoIncidenciaAut", ItemActualizar, transaction,
                                commandType: CommandType.StoredProcedure);
                            }

                            // Commit is reached only if every insert and update succeeded.
                            transaction.Commit();
                        }
                        catch (Exception e)
                        {
                            if(e.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(e.InnerException == null ? e.Message : e.InnerException.Message);

                            }
                            else
                                appSession.ErrorMsg.Add(e.Message);

                            // After a rollback the error text is left in appSession.ErrorMsg.
                            // The method then returns false.
                            transaction.Rollback();
                            return false;
                            
                        }
                        finally
                        {
                            // The finally block runs on both the commit path and the rollback
                            // path, so the transaction is disposed once in either case.
                            if (transaction != null)
                            {
                                transaction.Dispose();
                            }
                        }
                    }


                    // Returned only after a commit. The inner catch returns false before this
                    // point.
                    return true;
                }
                catch (Exception ex)
                {


                    // Reached for failures outside the transaction, such as opening the connection
                    // or starting the transaction.
                    appSession.ErrorMsg.Add(ex.Message);
                    return false;

                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Validates a batch before saving it. An empty list fails at once with a single message.
        /// </summary>
        public bool mlValidarDatos(List<ENTAlumnoIncidencia> _AlumnoIncidencia)
        {
            appSession.ErrorMsg.Clear();

            // The empty-list check comes before the index accesses below, which would otherwise
            // throw.
            if(_AlumnoIncidencia.Count == 0)
            {
                appSession.ErrorMsg.Add("No hay ninguna nota en lista");
                return false;
            }

            // Only the first element's fields are examined. Entries after index 0 are saved
            // without being checked.
            if (string.IsNullOrEmpty(_AlumnoIncidencia[0].TipoIncidenciaID))
            {
                appSession.ErrorMsg.Add("Seleccione el Tipo de Incidencia");
            }
            else
            {
                if (_AlumnoIncidencia[0].TipoIncidenciaID == "A")
                {
                    if (string.IsNullOrEmpty(_AlumnoIncidencia[0].TipoAtencionID))
                    {
                        appSession.ErrorMsg.Add("Seleccione el tipo de atención");
                    }
                }
            }


            if (string.IsNullOrEmpty(_AlumnoIncidencia[0].DescripcionIncidencia))
            {
                appSession.ErrorMsg.Add("Ingrese la descripción de la incidencia");
            }

            if (appSession.ErrorMsg.Count > 0)
            {

                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts or updates a graduate follow-up record, passing the entity itself as the
        /// parameter object.
        /// </summary>
        public bool mpGrabarSeguimientoEgresado(ENTSeguimientoEgresado incidencia)
        {
            // Both user ids and both timestamps are set on every call, insert or update, from the
            // session and the local clock.
            incidencia.UsuarioAltaID = appSession.UsuarioID;

            incidencia.UsuarioModID = appSession.UsuarioID;
            incidencia.FechaAlta = DateTime.Now;
            incidencia.FechaUltMod = DateTime.Now;
            incidencia.SucursalID = appSession.SucursalID;
            incidencia.EmpresaID = appSession.EmpresaID;

            try
            {
                using (IDbConnection bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // An id of 0 selects the insert procedure. The int it returns is not stored on
                    // the entity.
                    if (incidencia.AlumnoIncidenciaID == 0)
                    {
                        var respuesta = bd.Query<int>("uspInsertAlumnoSeguimientoEgresado", incidencia).FirstOrDefault();
                    }
                    else
                    {
                        var respuesta = bd.Execute("uspUpdateAlumnoSeguimientoEgresado", incidencia);
                    }
                }
                // Returns true whenever no exception was thrown, whatever the affected-row count.
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
    }
}
