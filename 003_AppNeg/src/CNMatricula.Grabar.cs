/*
 * Narrows an in-memory list of a student's enrollment rows to distinct semesters, subjects, shifts
 * and sections, and writes enrollment data to the database through Dapper stored-procedure calls.
 * Each database method opens its own SqlConnection from a connection string chosen by
 * appSession.EmpresaID. Failures are reported by adding text to appSession.ErrorMsg and returning
 * false or 0, not by throwing. mpGrabarDatos first runs mlValidarDatos, then writes the header,
 * detail rows, payment plan and follow-up updates in one transaction. mpGrabarMatriculaDetalle
 * validates detail rows, then inserts state "P" rows and updates state "R" rows in one
 * transaction.
 */
using PeldeZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using System.Linq;

namespace AppNeg
{
    public partial class CNMatricula
    {
        /// <summary>
        /// Keeps the rows for the given period and career and returns one row per SemestreID,
        /// ordered by semester. GroupBy keeps input order inside each group, so FirstOrDefault
        /// picks the earliest matching row, and because groups are never empty it never yields
        /// null. Example: matching rows with semesters 3, 1, 3 give two rows, semester 1 and then
        /// the first semester-3 row. An input with no matches gives an empty list.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarSemestresSegunPeriodoCarrera(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, short _PeriodoID, short _CarreraID)
        {
            return _ListaMatriculas.Where(_EntidadMatricula => _EntidadMatricula.PeriodoID == _PeriodoID && _EntidadMatricula.CarreraID == _CarreraID).GroupBy(_EntidadMatricula => _EntidadMatricula.SemestreID).Select(_EntidadMatricula => _EntidadMatricula.FirstOrDefault()).OrderBy(_EntidadMatricula => _EntidadMatricula.SemestreID).ToList();
        }

        /// <summary>
        /// Same first-row-per-key reduction as the semester lookup, narrowed by semester as well
        /// and keyed and ordered by MateriaID, so each subject appears once.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarMateriasSegunPeriodoCarreraSemestre(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, short _PeriodoID, short _CarreraID, byte semestreID)
        {
            return _ListaMatriculas.Where(_EntidadMatricula => _EntidadMatricula.PeriodoID == _PeriodoID && _EntidadMatricula.CarreraID == _CarreraID && _EntidadMatricula.SemestreID == semestreID).GroupBy(_EntidadMatricula => _EntidadMatricula.MateriaID).Select(_EntidadMatricula => _EntidadMatricula.FirstOrDefault()).OrderBy(_EntidadMatricula => _EntidadMatricula.MateriaID).ToList();
        }

        /// <summary>
        /// Returns one row per TurnoID for the period, career and semester, ordered by shift, using
        /// the same first-match-per-group reduction.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarTurnosSegunPeriodoCarreraSemestre(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, short _PeriodoID, short _CarreraID, byte _SemestreID)
        {
            return _ListaMatriculas.Where(_EntidadMatricula => 
            _EntidadMatricula.PeriodoID == _PeriodoID && 
            _EntidadMatricula.CarreraID == _CarreraID && 
            _EntidadMatricula.SemestreID == _SemestreID ).GroupBy(_EntidadMatricula => 
            _EntidadMatricula.TurnoID).Select(_EntidadMatricula => 
            _EntidadMatricula.FirstOrDefault()).OrderBy(_EntidadMatricula => 
            _EntidadMatricula.TurnoID).ToList();
        }

        /// <summary>
        /// Adds the shift to the filter and returns one row per SeccionID, ordered by section.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarSeccionSegunPeriodoCarreraSemestreTurno(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, short _PeriodoID, short _CarreraID, byte _SemestreID, byte _TurnoID)
        {
            return _ListaMatriculas.Where(_EntidadMatricula => 
            _EntidadMatricula.PeriodoID == _PeriodoID && 
            _EntidadMatricula.CarreraID == _CarreraID && 
            _EntidadMatricula.SemestreID == _SemestreID &&
            _EntidadMatricula.TurnoID == _TurnoID ).GroupBy(_EntidadMatricula => 
            _EntidadMatricula.SeccionID).Select(_EntidadMatricula => 
            _EntidadMatricula.FirstOrDefault()).OrderBy(_EntidadMatricula => 
            _EntidadMatricula.SeccionID).ToList();
        }
        /// <summary>
        /// Groups on the pair SeccionID and SeccionIDInscrita, so one section can appear more than
        /// once when its rows carry different enrolled sections. Example: rows (A, A) and (A, B)
        /// give two rows, both with SeccionID A. OrderBy is stable, so rows with equal SeccionID
        /// keep their group order.
        /// </summary>
        public List<ENTGetMatriculasAlumno_Result> mpCargarSeccionSegunPeriodoCarreraSemestreTurnoConRetirados(List<ENTGetMatriculasAlumno_Result> _ListaMatriculas, short _PeriodoID, short _CarreraID, byte _SemestreID, byte _TurnoID)
        {
            return _ListaMatriculas.Where(_EntidadMatricula =>
            _EntidadMatricula.PeriodoID == _PeriodoID &&
            _EntidadMatricula.CarreraID == _CarreraID &&
            _EntidadMatricula.SemestreID == _SemestreID &&
            _EntidadMatricula.TurnoID == _TurnoID).GroupBy(_EntidadMatricula =>
            new { _EntidadMatricula.SeccionID, _EntidadMatricula.SeccionIDInscrita }).Select(_EntidadMatricula =>
            _EntidadMatricula.FirstOrDefault()).OrderBy(_EntidadMatricula =>
            _EntidadMatricula.SeccionID).ToList();
        }
        /// <summary>
        /// Fetches the grade and attendance record ids for one student in the plan's period,
        /// career, semester, shift and section. The subjects are limited to those in the
        /// enrollment's detail, read through mpObtenerDetalleMatriculaDesdeBaseDeDatos and sent as
        /// one comma-separated string. Each result row becomes a type and id pair. The returned
        /// list is empty when the procedure returns no rows.
        /// </summary>
        public List<RegNotaAsistenciasIDAux> mlExistenNotasOAsistenciasCargadas(int _AlumnoID, PlanBasicoAux _EntidadPlan)
        {
            string vlMateriaIDs = string.Empty;

            // Narrows the plan values to the types the procedure parameters take. A value outside
            // the target range throws OverflowException, and this method does not catch it.
            short vlPeriodoID = Convert.ToInt16(_EntidadPlan.PeriodoID);
            short vlCarreraID = Convert.ToInt16(_EntidadPlan.CarreraID);
            byte vlSemestreID = Convert.ToByte(_EntidadPlan.SemestreID);
            byte vlTurnoID    = Convert.ToByte(_EntidadPlan.TurnoID);
            string vlSeccionID = Convert.ToString(_EntidadPlan.SeccionID);

            vlMateriaIDs = string.Empty;

            var vlListaMatriculaDetalle = mpObtenerDetalleMatriculaDesdeBaseDeDatos(_EntidadPlan.MatriculaID);
            // Builds the id list with a comma after each id. Example: detail MateriaIDs 12 and 15
            // give "12,15,".
            for (int i = 0; i < vlListaMatriculaDetalle.Count; i++)
            {
                vlMateriaIDs = vlMateriaIDs + vlListaMatriculaDetalle[i].MateriaID.ToString() + ",";
            }

            // The trailing comma is cut only when at least one id was added, so "12,15," becomes
            // "12,15". With no detail rows an empty string is passed.
            if (!(vlMateriaIDs.Trim() == string.Empty))
            {
                vlMateriaIDs = vlMateriaIDs.Substring(0, vlMateriaIDs.Length - 1);
            }

            var vlListaGlobal = new List<ENTGetRegistrosNotasAsistenciasXAlumno_Result>();

            using (var vlDapperDB = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { p_PeriodoID = vlPeriodoID, p_SemestreID = vlSemestreID, p_CarreraID = vlCarreraID, p_MateriaIDs = vlMateriaIDs, p_TurnoID = vlTurnoID, p_SeccionID = vlSeccionID, p_AlumnoID = _AlumnoID, p_EmpresaID = appSession.EmpresaID };

                // Dapper opens the closed connection for the call and buffers the results, so
                // ToList has every row before the using block disposes the connection.
                vlListaGlobal.AddRange(vlDapperDB.Query<ENTGetRegistrosNotasAsistenciasXAlumno_Result>("S_RegistrosNotasAsistenciasXAlumno", parameters, commandType: CommandType.StoredProcedure).ToList());
            }

            var vlLista = new List<RegNotaAsistenciasIDAux>();

            // Copies only Tipo into TipoID and ID into ID from each record.
            for (int i = 0; i < vlListaGlobal.Count; i++)
            {
                var aux = new RegNotaAsistenciasIDAux();

                aux.TipoID = vlListaGlobal[i].Tipo;
                aux.ID = vlListaGlobal[i].ID;

                vlLista.Add(aux);
            }
            return vlLista;
        }
        /// <summary>
        /// Saves the observation text of one enrollment. It returns true when the procedure runs
        /// without an exception; the affected-row count from Execute is ignored, so true does not
        /// show that a row matched. On failure it returns false and adds a message.
        /// </summary>
        public bool mlMatriculaObservacionesActualizar(int _MatriculaID, string _Observaciones)
        {
            try
            {
                using (var vlDapperDB = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        p_MatriculaID = _MatriculaID,
                        p_Observaciones = _Observaciones,
                        p_EmpresaID = appSession.EmpresaID
                    };

                    vlDapperDB.Execute("U_MatriculaObservacionesActualizar", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception vlException)
            {
                // Takes the inner exception's message when there is one, and otherwise the outer
                // message. Only one level of nesting is checked.
                appSession.ErrorMsg.Add(vlException.InnerException == null ? vlException.Message : vlException.InnerException.Message);
                return false;
            }
        }
        /// <summary>
        /// Runs D_MatriculaPermanente with the enrollment id as its only parameter. It returns true
        /// if no exception occurs, otherwise false with the message added to appSession.ErrorMsg.
        /// </summary>
        public bool mlEliminarMatricula(int matriculaID)
        {
            try
            {
                using (var vlDapperDB = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        p_MatriculaID = matriculaID
                    };
                    vlDapperDB.Execute("D_MatriculaPermanente", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception vlException)
            {
                appSession.ErrorMsg.Add(vlException.InnerException == null ? vlException.Message : vlException.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks an enrollment before it is saved. It clears appSession.ErrorMsg first, so earlier
        /// messages are lost, and returns false at the first rule that fails, leaving one message.
        /// _PlanPagoAlumno is enumerated only when EstadoID is "I".
        /// </summary>
        public bool mlValidarDatos(ENTMatricula _Matricula, string _TipoGestionCarrera, IList _MatriculaDetalle, IList _PlanPagoAlumno)
        {
            appSession.ErrorMsg.Clear();
            CNSistema vlCNSistema = new CNSistema(appSession);
            // Group rule: when cgMuestraGrupo is "1", CodigoGrupo is required. If
            // cgPideGrupoSolo1erSem is also "1", it is required only for semester 1. Example:
            // semester 2 with an empty group passes when that flag is "1" and fails when it is
            // not.
            if (vlCNSistema.cgMuestraGrupo == "1")
            {
                if (vlCNSistema.cgPideGrupoSolo1erSem == "1")
                {
                    if (_Matricula.SemestreID == 1)
                    {
                        if (string.IsNullOrEmpty(_Matricula.CodigoGrupo))
                        {
                            appSession.ErrorMsg.Add("DEBE SELECCIOANR UN GRUPO PARA LA MATRICULA");
                            return false;
                        }                       
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(_Matricula.CodigoGrupo))
                    {
                        appSession.ErrorMsg.Add("DEBE SELECCIOANR UN GRUPO PARA LA MATRICULA");
                        return false;
                    }
                }
                
            }
            // The semester, pensum and study-plan checks apply only when TipoCarreraID is "P";
            // other career types may leave these at 0.
            if (_Matricula.SemestreID == 0 && _Matricula.TipoCarreraID == "P")
            {
                appSession.ErrorMsg.Add("EL SEMESTRE ESTA VACIO");
                return false;
            }
            if (_Matricula.PensunID == 0 && _Matricula.TipoCarreraID == "P")
            {
                appSession.ErrorMsg.Add("NO SE HA INGRESADO EL PENSUM");
                return false;
            }

            if (_Matricula.PlanEstudiosID == 0 && _Matricula.TipoCarreraID == "P")
            {
                appSession.ErrorMsg.Add("NO SE HA SELECCIONADO EL PLAN DE ESTUDIOS");
                return false;
            }

            // For state "I", each plan installment is checked. One that is partly paid, or whose
            // state is "A", rejects the enrollment. Example: MontoCuota 100 with SaldoCuota 40 is
            // rejected, SaldoCuota 100 passes, and SaldoCuota 0 passes unless the state is "A".
            // Each element of the non-generic list must cast to ENTPlanPagoAlumno, or
            // InvalidCastException is thrown.
            if (_Matricula.EstadoID == "I")
            {
                foreach (ENTPlanPagoAlumno item in _PlanPagoAlumno)
                {
                    if ((item.SaldoCuota > 0 && (item.SaldoCuota != item.MontoCuota)) || item.EstadoID == "A")
                    {
                        appSession.ErrorMsg.Add("SOLO SE PUEDE ELIMINAR CUANDO ESTA INSCRITO Y NO SE TIENE PAGOS");
                        return false;
                    }
                }
            }
            else
            {
                // For other states, validation is handed to mpValidarMatricula, which signals
                // success with an empty string. Any other text becomes the error message.
                string vlMensaje = mpValidarMatricula(Convert.ToInt32(_Matricula.AlumnoID), _TipoGestionCarrera, Convert.ToString(_Matricula.CondicionID).Trim(), Convert.ToInt16(_Matricula.PeriodoID), Convert.ToInt16(_Matricula.CarreraID), Convert.ToByte(_Matricula.SemestreID), Convert.ToByte(_Matricula.TurnoID), Convert.ToString(_Matricula.SeccionID).Trim());

                if (vlMensaje != string.Empty)
                {
                    appSession.ErrorMsg.Add(vlMensaje);
                    return false;
                }
            }

            // Catches messages added to appSession.ErrorMsg by the calls above even when no rule
            // returned false.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves a new enrollment and returns its id, or 0 when validation fails or any database
        /// step throws. The passed matricula and the detail and plan items are changed in place,
        /// with id, user, branch and company fields filled in, and these changes stay even when the
        /// save fails.
        /// </summary>
        public int mpGrabarDatos(ENTMatricula matricula, string tipoGestionCarrera, List<ENTMatriculaDetalle> matriculaDetalle, List<ENTPlanPagoAlumno> planPagoAlumno, string codigoEmpresa)
        {
            int matriculaID = 0;

            if (mlValidarDatos(matricula, tipoGestionCarrera, matriculaDetalle, planPagoAlumno))
            {
                try
                {
                    CNSistema vCNSistema = new CNSistema(appSession);
                    bool flagGrabarCodigo;

                    // The configuration flag is read once, before the transaction starts.
                    flagGrabarCodigo = vCNSistema.cgGeneraCodAlumno == "1" ? true : false;

                    using (var vlDapperDB = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // Opened explicitly because BeginTransaction needs an open connection.
                        // Every call below passes the transaction so all writes commit or roll
                        // back together.
                        vlDapperDB.Open();

                        // If anything throws before Commit, disposing the uncommitted
                        // SqlTransaction rolls back the student-code update, header, details and
                        // plan rows.
                        using (var transaction = vlDapperDB.BeginTransaction())
                        {
                            if (flagGrabarCodigo == true)
                            {
                                var parameters1 = new { p_AlumnoID = matricula.AlumnoID, p_PeriodoID = matricula.PeriodoID };

                                vlDapperDB.Execute("U_CodigoAlumnoActualizar", parameters1, transaction, commandType: CommandType.StoredProcedure);
                            }

                            // Audit user and company come from the session and overwrite whatever
                            // the caller set.
                            matricula.UsuarioAltaID = appSession.UsuarioID;
                            matricula.EmpresaID = appSession.EmpresaID;

                            var parameters = new { p_TipoMatriculaID = matricula.TipoMatriculaID, p_AlumnoID = matricula.AlumnoID, 
                                p_PeriodoID = matricula.PeriodoID, p_CarreraID = matricula.CarreraID, p_SemestreID = matricula.SemestreID, p_TurnoID = matricula.TurnoID, 
                                p_SeccionID = matricula.SeccionID,  p_CodigoGrupo = matricula.CodigoGrupo, p_FechaMatricula = matricula.FechaMatricula, p_CondicionID = matricula.CondicionID, 
                                p_PlanEstudiosID = matricula.PlanEstudiosID, p_PensunID = matricula.PensunID, p_Observaciones = matricula.Observaciones, p_IngresoID = matricula.IngresoID, 
                                p_UsuarioAltaID = matricula.UsuarioAltaID, p_SucursalID = matricula.SucursalID, p_EmpresaID = matricula.EmpresaID, p_ModoEstudioID = matricula.ModoEstudioID
                            };

                            // C_Matricula must return the new id as at most one row.
                            // SingleOrDefault gives 0 when there are no rows and throws when there
                            // are several, which leads to the catch and rollback.
                            matriculaID = vlDapperDB.Query<int>("C_Matricula", parameters, transaction, true, null, commandType: CommandType.StoredProcedure).SingleOrDefault();

                            // The new id has to be set on the items before the Select below,
                            // because the anonymous parameter objects copy the values when they
                            // are built.
                            foreach (ENTMatriculaDetalle item in matriculaDetalle)
                            {
                                item.MatriculaID = matriculaID;
                                item.UsuarioAltaID = appSession.UsuarioID;
                                item.SucursalID = matricula.SucursalID;
                                item.EmpresaID = appSession.EmpresaID;
                            }

                            var vlListaDetalle = matriculaDetalle.Select(_Entidad => new
                            {
                                p_MatriculaID = _Entidad.MatriculaID, p_MateriaID = _Entidad.MateriaID, p_SemestreID = _Entidad.SemestreID,
                                p_TurnoID = _Entidad.TurnoID, p_SeccionID = _Entidad.SeccionID, p_EstadoMateriaID = _Entidad.EstadoMateriaID,
                                p_UsuarioAltaID = _Entidad.UsuarioAltaID, p_SucursalID = _Entidad.SucursalID, p_EmpresaID = _Entidad.EmpresaID
                            }).ToList();

                            // Given a list, Dapper runs C_MatriculaDetalle once per element inside
                            // the same transaction. An empty list runs nothing.
                            vlDapperDB.Execute("C_MatriculaDetalle", vlListaDetalle, transaction, commandType: CommandType.StoredProcedure);

                            foreach (ENTPlanPagoAlumno item in planPagoAlumno)
                            {
                                item.MatriculaID = matriculaID;
                                item.UsuarioAltaID = appSession.UsuarioID;
                                item.SucursalID = matricula.SucursalID;
                                item.EmpresaID = appSession.EmpresaID;
                                item.SaldoCuota = item.SaldoCuota;
                            }

                            var vlListaPlanPago = planPagoAlumno.Select(_EntidadPlanPago => new
                            {
                                p_MatriculaID = _EntidadPlanPago.MatriculaID, p_AlumnoPlanID = _EntidadPlanPago.AlumnoPlanID, p_ConceptoID = _EntidadPlanPago.ConceptoID,
                                p_ProgramacionPagoCuota = _EntidadPlanPago.ProgramacionPagoCuota, p_NumCobro = _EntidadPlanPago.NumCobro,
                                p_FechaPago = _EntidadPlanPago.FechaPago, p_MontoCuota = _EntidadPlanPago.MontoCuota, p_SaldoCuota = _EntidadPlanPago.SaldoCuota,
                                p_PorcAumPag = _EntidadPlanPago.PorcAumPag, p_AplicaparaBeca = _EntidadPlanPago.AplicaparaBeca, p_EstadoID = _EntidadPlanPago.EstadoID,
                                p_UsuarioAltaID = _EntidadPlanPago.UsuarioAltaID, p_SucursalID = _EntidadPlanPago.SucursalID, p_TCambioPagoID = _EntidadPlanPago.TCambioPagoID,
                                p_EmpresaID = _EntidadPlanPago.EmpresaID
                            }).ToList();

                            // Runs C_PlanPagoAlumno once per installment, after the header so that
                            // each row carries the new enrollment id.
                            vlDapperDB.Execute("C_PlanPagoAlumno", vlListaPlanPago, transaction, commandType: CommandType.StoredProcedure);

                            // The income id is written in a separate update only when
                            // cgPedirIngresoEnMatricula is "1", although p_IngresoID was also sent
                            // to C_Matricula.
                            if (vCNSistema.cgPedirIngresoEnMatricula == "1")
                            {
                                var parameters3 = new { p_MatriculaID = matriculaID, p_IngresoID = matricula.IngresoID };

                                vlDapperDB.Execute("U_MatriculaIngresoID", parameters3, transaction, commandType: CommandType.StoredProcedure);
                            }

                            // p_MatriculaID is the id returned by C_Matricula.
                            var parameters4 = new { p_AlumnoID = matricula.AlumnoID, p_CarreraID = matricula.CarreraID, p_MatriculaID = matriculaID, p_EmpresaID = matricula.EmpresaID };

                            vlDapperDB.Execute("U_AlumnoCodigoBarra", parameters4, transaction, commandType: CommandType.StoredProcedure);

                            // Commit is the last step, so none of the writes above are kept unless
                            // every procedure succeeded.
                            transaction.Commit();
                        }
                    }
                }
                catch (Exception vlException)
                {
                    // Reset to 0 so the caller never gets the id of an insert that was rolled
                    // back.
                    matriculaID = 0;
                    appSession.ErrorMsg.Add(vlException.InnerException == null ? vlException.Message : vlException.InnerException.Message);
                }
            }
            
            return matriculaID;
        }

        /// <summary>
        /// Checks every detail row and collects all messages instead of stopping at the first one.
        /// vlMateriaID is a row counter, and the messages show it 1-based. Example: an empty state
        /// on the third row adds "... FILA 3 ESTA VACIO". It clears appSession.ErrorMsg first.
        /// </summary>
        private bool mlValidarMatriculaDetalle(List<ENTMatriculaDetalle> c)
        {
            appSession.ErrorMsg.Clear();
            int vlMateriaID = 0;
            foreach (ENTMatriculaDetalle item in c)
            {
                if (item.EstadoMateriaID.Trim() == string.Empty)
                {
                    appSession.ErrorMsg.Add("FILTRO ESTADO EN LA FILA " + (vlMateriaID + 1).ToString() + " ESTA VACIO");
                }

                // Section only counts as missing when it equals the empty string; semester or
                // shift fail when they are 0.
                if (item.SemestreID == 0 || item.TurnoID == 0 || item.SeccionID == string.Empty)
                {
                    appSession.ErrorMsg.Add("FILTRO TURNO, SEMESTRE Y SECCION EN LA FILA " + (vlMateriaID + 1).ToString());
                }
                vlMateriaID++;
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes changed detail rows for an existing enrollment. Rows in state "P" are inserted
        /// and rows in state "R" are updated; rows in any other state are ignored. It returns true
        /// only after the commit, and false when validation fails or a procedure throws.
        /// </summary>
        public bool mpGrabarMatriculaDetalle(List<ENTMatriculaDetalle> _MatriculaDetalle)
        {
            if (mlValidarMatriculaDetalle(_MatriculaDetalle))
            {
                using (var vlDapperDB = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    vlDapperDB.Open();

                    using (var transaction = vlDapperDB.BeginTransaction())
                    {
                        try
                        {
                            // The method group mpParametrosMateriaNueva builds one parameter
                            // object per new row, with audit fields taken from the session.
                            var vlListaMateriasNuevas = _MatriculaDetalle.Where(_Entidad => _Entidad.EstadoMateriaID == "P").Select(mpParametrosMateriaNueva).ToList();

                            if (vlListaMateriasNuevas.Count > 0)
                            {
                                // Skipped when there are no new rows; otherwise the procedure runs
                                // once per row.
                                vlDapperDB.Execute("C_MatriculaDetalleMateriasNuevas", vlListaMateriasNuevas, transaction, commandType: CommandType.StoredProcedure);
                            }

                            var vlListaMateriasRetiradasActualizar = _MatriculaDetalle.Where(_Entidad => _Entidad.EstadoMateriaID == "R").Select(mpParametrosMateriaRetirada).ToList();

                            if (vlListaMateriasRetiradasActualizar.Count > 0)
                            {
                                vlDapperDB.Execute("U_MatriculaDetalleMateriasRetiradas", vlListaMateriasRetiradasActualizar, transaction, commandType: CommandType.StoredProcedure);
                            }

                            // Inserts run before retirement updates, and both are committed
                            // together.
                            transaction.Commit();

                            return true;
                        }
                        catch (Exception vlEx)
                        {
                            // Both branches add the inner exception's message when there is one,
                            // and otherwise the outer message. Validation already cleared the
                            // list, so it holds only this error.
                            if (vlEx.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(vlEx.InnerException == null ? vlEx.Message : vlEx.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(vlEx.Message);
                            }
                            // Explicit rollback undoes any inserts already made before returning
                            // false.
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Parameters for inserting a new subject row. User, branch and company come from
        /// appSession, not from the row, and the row's MatriculaID must already be set by the
        /// caller.
        /// </summary>
        private object mpParametrosMateriaNueva(ENTMatriculaDetalle c)
        {
            return new
            {
                p_MatriculaID = c.MatriculaID,
                p_MateriaID = c.MateriaID,
                p_SemestreID = c.SemestreID,
                p_TurnoID = c.TurnoID,
                p_SeccionID = c.SeccionID,
                p_EstadoMateriaID = c.EstadoMateriaID,
                p_UsuarioAltaID = appSession.UsuarioID,
                p_SucursalID = appSession.SucursalID,
                p_EmpresaID = appSession.EmpresaID
            };
        }

        /// <summary>
        /// Parameters for retiring a subject row, keyed by MatriculaDetalleID instead of
        /// MatriculaID. No branch is sent, and user and company come from the session.
        /// </summary>
        private object mpParametrosMateriaRetirada(ENTMatriculaDetalle c)
        {
            return new
            {
                p_MatriculaDetalleID = c.MatriculaDetalleID,
                p_MateriaID = c.MateriaID,
                p_SemestreID = c.SemestreID,
                p_TurnoID = c.TurnoID,
                p_SeccionID = c.SeccionID,
                p_EstadoMateriaID = c.EstadoMateriaID,
                p_UsuarioAltaID = appSession.UsuarioID,
                p_EmpresaID = appSession.EmpresaID
            };
        }
    }
}
