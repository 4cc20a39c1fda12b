/*
 * Loads, validates and saves student grade rows for the session's company, covering general grade
 * details, Subsanacion entries and Convalidacion entries. Most save paths first run a validator
 * that clears and refills appSession.ErrorMsg. They then open a connection chosen by
 * appSession.EmpresaID and write inside one transaction; on an exception they record its message
 * and roll back. The list-diff helpers compare incoming rows with the instance's originals lists
 * and fill its added and modified lists, which the save methods turn into per-row stored procedure
 * parameters. Callers read appSession.ErrorMsg after any false return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using PeldeZa;
using Dapper;

namespace AppNeg
{
    public class CNNotasDetalle
    {
        /// <summary>
        /// Backing field for appSession. Every query and save reads EmpresaID, UsuarioID and
        /// SucursalID from it and reports problems through its ErrorMsg list.
        /// </summary>
        private AppSession _appSession;

        /// <summary>
        /// Only stores the session, so nothing touches the database until a method is called. The
        /// same session is handed on to the helper classes the methods create, such as CNReportes,
        /// CNSistema and CNFunciones.
        /// </summary>
        public CNNotasDetalle(AppSession sessionApp)
        {
            appSession = sessionApp;
        }


        /// <summary>
        /// These lists belong to each instance, so concurrent requests, each with its own
        /// instance, do not share them.
        /// </summary>
        public List<ENTRegistroNotaDetalle> gDatosNotasDetalle = new List<ENTRegistroNotaDetalle>();
        public List<ENTRegistroNotaDetalle> gFilasAgregadas = new List<ENTRegistroNotaDetalle>();
        public List<ENTRegistroNotaDetalle> gFilasModificadas = new List<ENTRegistroNotaDetalle>();
        /// <summary>
        /// mpGrabar passes gFilasDetaNotaOriginales to mpControlListaDetalleGen as the baseline.
        /// That method refills the added and modified lists on every call, so their contents only
        /// reflect the last diff.
        /// </summary>
        public List<ENTRegistroNotaDetalleGen> gFilasDetaNotaOriginales = new List<ENTRegistroNotaDetalleGen>();
        public List<ENTRegistroNotaDetalleGen> gFilasDetaNotaAgregadasGen = new List<ENTRegistroNotaDetalleGen>();
        public List<ENTRegistroNotaDetalleGen> gFilasDetaNotaModificadasGen = new List<ENTRegistroNotaDetalleGen>();

        public List<ENTRegistroNotaSubsanacion> gFilasDetaNotaOriginalesSubsanacion = new List<ENTRegistroNotaSubsanacion>();
        public List<ENTRegistroNotaSubsanacion> gFilasDetaNotaAgregadasSubsanacion = new List<ENTRegistroNotaSubsanacion>();
        public List<ENTRegistroNotaSubsanacion> gFilasDetaNotaModificadasSubsanacion = new List<ENTRegistroNotaSubsanacion>();

        /// <summary>
        /// mpGrabarConvalidacion diffs against gFilasDetaNotaOriginalesConvalidacion.
        /// mpControlListaConvalidacion then refills the added and modified Convalidacion lists from
        /// that diff, and the same save writes them.
        /// </summary>
        public List<ENTRegistroNotaConvalidacion> gFilasDetaNotaOriginalesConvalidacion = new List<ENTRegistroNotaConvalidacion>();
        public List<ENTRegistroNotaConvalidacion> gFilasDetaNotaAgregadasConvalidacion = new List<ENTRegistroNotaConvalidacion>();
        public List<ENTRegistroNotaConvalidacion> gFilasDetaNotaModificadasConvalidacion = new List<ENTRegistroNotaConvalidacion>();

        /// <summary>
        /// Public setter, so a caller can swap the session after construction; each later call uses
        /// whatever session is set at that moment.
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        #region spesial cns

        /// <summary>
        /// Splits incoming rows against the originals by the pair (RegistroNotasID,
        /// RegistroNotasDetalleID). A row with no matching pair goes to the added list. A matching
        /// pair with a different Nota goes to the modified list, and a matching pair with the same
        /// Nota is dropped. Both result lists belong to the instance and are cleared on each call.
        /// Example: originals {(1,10,15)} and incoming {(1,10,17),(1,0,12)} give modified
        /// {(1,10,17)} and added {(1,0,12)}.
        /// </summary>
        public void mpControlListaDetalleGen(List<ENTRegistroNotaDetalleGen> NotasModificadas, List<ENTRegistroNotaDetalleGen> NotasOriginales)
        {
            // MODIFICAR / AGREAGR NUEVOS REGISTROS

            gFilasDetaNotaAgregadasGen.Clear();
            gFilasDetaNotaModificadasGen.Clear();
            int cnt1;

            // First pass: a row counts as added when no original shares both RegistroNotasID and
            // RegistroNotasDetalleID, and the inner loop stops at the first match. An incoming row
            // with detail ID 0 is treated as new only when no original under the same
            // RegistroNotasID also has detail ID 0.
            for (cnt1 = 0; cnt1 < NotasModificadas.Count; cnt1++)
            {
                bool band = false;
                for (int cnt2 = 0; cnt2 < NotasOriginales.Count; cnt2++)
                {
                    if (NotasModificadas[cnt1].RegistroNotasID == NotasOriginales[cnt2].RegistroNotasID &&
                    NotasModificadas[cnt1].RegistroNotasDetalleID == NotasOriginales[cnt2].RegistroNotasDetalleID)
                    {
                        band = true;
                        break;
                    }
                }
                // Each incoming row is classified on its own, so two identical new rows both go to
                // the added list.
                if (band == false)
                {
                    // Copies only the key fields and the grade into a fresh object. Later edits to
                    // the caller's row do not reach the added list, and fields such as
                    // NombresCompletosAlumno stay unset on the copy.
                    ENTRegistroNotaDetalleGen fila = new ENTRegistroNotaDetalleGen();
                    fila.RegistroNotasDetalleID = NotasModificadas[cnt1].RegistroNotasDetalleID;
                    fila.RegistroNotasID = NotasModificadas[cnt1].RegistroNotasID;
                    fila.AlumnoID = NotasModificadas[cnt1].AlumnoID;
                    fila.CriterioID = NotasModificadas[cnt1].CriterioID;

                    fila.Nota = NotasModificadas[cnt1].Nota;
                    gFilasDetaNotaAgregadasGen.Add(fila);
                }
            }

            //CONTROL DE DOBLES INGRESOS
            for (cnt1 = 0; cnt1 < NotasModificadas.Count; cnt1++)
            {
                // Second pass: only the first original with the same key pair is compared, and
                // only on Nota. An equal grade is skipped. A different grade, including null
                // against a value, adds a copy to the modified list.
                for (int cnt2 = 0; cnt2 < NotasOriginales.Count; cnt2++)
                {
                    if (NotasModificadas[cnt1].RegistroNotasID == NotasOriginales[cnt2].RegistroNotasID &&
                        NotasModificadas[cnt1].RegistroNotasDetalleID == NotasOriginales[cnt2].RegistroNotasDetalleID)
                    {
                        if (NotasModificadas[cnt1].Nota == NotasOriginales[cnt2].Nota)
                        {
                            break;
                        }
                        else
                        {
                            ENTRegistroNotaDetalleGen fila = new ENTRegistroNotaDetalleGen();
                            fila.RegistroNotasID = NotasModificadas[cnt1].RegistroNotasID;
                            fila.RegistroNotasDetalleID = NotasModificadas[cnt1].RegistroNotasDetalleID;
                            fila.AlumnoID = NotasModificadas[cnt1].AlumnoID;
                            fila.CriterioID = NotasModificadas[cnt1].CriterioID;
                            fila.Nota = NotasModificadas[cnt1].Nota;
                            gFilasDetaNotaModificadasGen.Add(fila);
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Splits incoming Convalidacion rows against the originals by RegistroNotasConvalidacionID
        /// alone, after clearing both result lists. A row with no original of the same ID is added,
        /// a row that differs in any compared field is modified, and an unchanged row is dropped.
        /// Example: original (ID 7, Nota 14, Observaciones "x") and incoming (ID 7, Nota 14,
        /// Observaciones "y") give one modified row. An incoming row with ID 0 and no original with
        /// ID 0 gives one added row.
        /// </summary>
        public void mpControlListaConvalidacion(List<ENTRegistroNotaConvalidacion> NotasModificadas, List<ENTRegistroNotaConvalidacion> NotasOriginales)
        {
            // MODIFICAR / AGREAGR NUEVOS REGISTROS

            gFilasDetaNotaAgregadasConvalidacion.Clear();
            gFilasDetaNotaModificadasConvalidacion.Clear();
            int cnt1;

            for (cnt1 = 0; cnt1 < NotasModificadas.Count; cnt1++)
            {
                bool band = false;
                for (int cnt2 = 0; cnt2 < NotasOriginales.Count; cnt2++)
                {
                    if (NotasModificadas[cnt1].RegistroNotasConvalidacionID == NotasOriginales[cnt2].RegistroNotasConvalidacionID)
                    {
                        band = true;
                        break;
                    }
                }
                if (band == false)
                {
                    // Every field is copied into a new object, so the added list shares no
                    // instances with the caller's list.
                    ENTRegistroNotaConvalidacion fila = new ENTRegistroNotaConvalidacion();
                    fila.RegistroNotasConvalidacionID = NotasModificadas[cnt1].RegistroNotasConvalidacionID;
                    fila.PeriodoID = NotasModificadas[cnt1].PeriodoID;
                    fila.SemestreID = NotasModificadas[cnt1].SemestreID;
                    fila.CarreraID = NotasModificadas[cnt1].CarreraID;
                    fila.MateriaID = NotasModificadas[cnt1].MateriaID;
                    fila.AlumnoID = NotasModificadas[cnt1].AlumnoID;
                    fila.Nota = NotasModificadas[cnt1].Nota;
                    fila.TurnoID = NotasModificadas[cnt1].TurnoID;
                    fila.SeccionID = NotasModificadas[cnt1].SeccionID;
                    fila.MatriculaDetalleID = NotasModificadas[cnt1].MatriculaDetalleID;
                    fila.FechaNota = NotasModificadas[cnt1].FechaNota;
                    fila.Observaciones = NotasModificadas[cnt1].Observaciones;
                    gFilasDetaNotaAgregadasConvalidacion.Add(fila);
                }
            }

            //CONTROL DE DOBLES INGRESOS
            for (cnt1 = 0; cnt1 < NotasModificadas.Count; cnt1++)
            {
                for (int cnt2 = 0; cnt2 < NotasOriginales.Count; cnt2++)
                {
                    if (NotasModificadas[cnt1].RegistroNotasConvalidacionID == NotasOriginales[cnt2].RegistroNotasConvalidacionID)
                    {
                        // AlumnoID and FechaNota are not compared, so a row whose only change is
                        // in one of those counts as unchanged and is not written. Observaciones
                        // uses string equality, which compares by value and is case-sensitive.
                        if (NotasModificadas[cnt1].PeriodoID == NotasOriginales[cnt2].PeriodoID
                            && NotasModificadas[cnt1].SemestreID == NotasOriginales[cnt2].SemestreID
                            && NotasModificadas[cnt1].CarreraID == NotasOriginales[cnt2].CarreraID
                            && NotasModificadas[cnt1].MateriaID == NotasOriginales[cnt2].MateriaID
                            && NotasModificadas[cnt1].Nota == NotasOriginales[cnt2].Nota
                            && NotasModificadas[cnt1].TurnoID == NotasOriginales[cnt2].TurnoID
                            && NotasModificadas[cnt1].SeccionID == NotasOriginales[cnt2].SeccionID
                            && NotasModificadas[cnt1].MatriculaDetalleID == NotasOriginales[cnt2].MatriculaDetalleID
                            && NotasModificadas[cnt1].Observaciones == NotasOriginales[cnt2].Observaciones
                            )
                        {
                            break;
                        }
                        else
                        {
                            ENTRegistroNotaConvalidacion fila = new ENTRegistroNotaConvalidacion();
                            fila.RegistroNotasConvalidacionID = NotasModificadas[cnt1].RegistroNotasConvalidacionID;
                            fila.PeriodoID = NotasModificadas[cnt1].PeriodoID;
                            fila.SemestreID = NotasModificadas[cnt1].SemestreID;
                            fila.CarreraID = NotasModificadas[cnt1].CarreraID;
                            fila.MateriaID = NotasModificadas[cnt1].MateriaID;
                            fila.AlumnoID = NotasModificadas[cnt1].AlumnoID;
                            fila.Nota = NotasModificadas[cnt1].Nota;
                            fila.TurnoID = NotasModificadas[cnt1].TurnoID;
                            fila.SeccionID = NotasModificadas[cnt1].SeccionID;
                            fila.MatriculaDetalleID = NotasModificadas[cnt1].MatriculaDetalleID;
                            fila.FechaNota = NotasModificadas[cnt1].FechaNota;
                            fila.Observaciones = NotasModificadas[cnt1].Observaciones;

                            gFilasDetaNotaModificadasConvalidacion.Add(fila);
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region nuevo metodo notas general

        /// <summary>
        /// Runs uspGetRegistroDetalleNotasGen for one RegistroNotasID and CriterioID, scoped to the
        /// session's company, and returns the rows as Dapper maps them by column name. No rows
        /// gives an empty list, not null.
        /// </summary>
        public List<ENTGetRegistroDetalleNotasGen_Result> mpObtenerRegistroDetalleNotaGen(int _RegistroNotasID, int _CriterioID)
        {
            // This clears the instance's originals list but never fills it. Any later mpGrabar then
            // diffs against whatever the list holds at that moment.
            gFilasDetaNotaOriginales.Clear();
            List<ENTGetRegistroDetalleNotasGen_Result> ENTGetRegistroDetalleNotasGen = new List<ENTGetRegistroDetalleNotasGen_Result>();
            // The connection string is picked per company from appSession.EmpresaID, and the using
            // block closes the connection before the list is returned.
            using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                ENTGetRegistroDetalleNotasGen = cn.Query<ENTGetRegistroDetalleNotasGen_Result>(
                    "uspGetRegistroDetalleNotasGen",
                    new
                    {
                        RegistroNotasID = Convert.ToInt32(_RegistroNotasID),
                        CriterioID = Convert.ToInt32(_CriterioID),
                        EmpresaID = appSession.EmpresaID,
                    },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            return ENTGetRegistroDetalleNotasGen;
        }

        /// <summary>
        /// Passes every filter straight to CNReportes.mpObtenerRegistroNotasSubsanacion and returns
        /// its result as a list. No row is changed here.
        /// </summary>
        public List<ENTGetRegistroNotasSubsanacion_Result> mpObtenerRegistroNotasSubsanacion(Int16 _PeriodoID,
           byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID, byte _UnidadID, List<ENTGetRegistroNotasSubsanacion_Result> _RegistroNotasSubsanacion)
        {

            CNReportes cn = new CNReportes(appSession);
            List<ENTGetRegistroNotasSubsanacion_Result> _NotasSub = cn.mpObtenerRegistroNotasSubsanacion(_PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, _UnidadID, _RegistroNotasSubsanacion).ToList();
            return _NotasSub;

        }

        /// <summary>
        /// Fetches Convalidacion rows through CNReportes, then sets EstadoMateriaID on every
        /// returned row to "APROBADA", whatever value came back. It also clears
        /// gFilasDetaNotaOriginalesSubsanacion each time it runs.
        /// </summary>
        public List<ENTGetRegistroNotaConvalidacion_Result> mpObtenerRegistroNotasConvalidacion(Int16 _PeriodoID,
           byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, int _AlumnoID, List<ENTGetRegistroNotaConvalidacion_Result> _RegistroNotasConvalidacion)
        {
            CNReportes _conexion = new CNReportes(appSession);
            gFilasDetaNotaOriginalesSubsanacion.Clear();
            List<ENTGetRegistroNotaConvalidacion_Result> lTemporal = _conexion.mpObtenerRegistroNotasConvalidacion(_PeriodoID, _SemestreID, _CarreraID, _MateriaID, _TurnoID, _SeccionID, _AlumnoID, _RegistroNotasConvalidacion).ToList();
            foreach (var item in lTemporal)
            {
                item.EstadoMateriaID = "APROBADA";
            }
            return lTemporal;

        }
        /// <summary>
        /// Returns the grade of the first row, in list order, that belongs to the student and has a
        /// non-null Nota. Null-grade rows are skipped, so a student with rows (null, 12) gets 12.
        /// No such row gives null.
        /// </summary>
        public int? mpObtenerNotaAlumnoGen(int _AlumnoID, List<ENTGetRegistroDetalleNotasGen_Result> _DetalleNotasGen)
        {
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID) && (w.Nota != null)).ToList();
            if (_Detalle.Count > 0)
            {
                // If Nota holds a fraction, Convert.ToInt32 rounds to the nearest integer with
                // halves going to the even neighbour, so 14.5 becomes 14 and 15.5 becomes 16.
                return Convert.ToInt32(_Detalle[0].Nota);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the RegistroNotasDetalleID of the student's first row whether or not it has a
        /// grade. When the student has no row the result is 0, not null.
        /// </summary>
        public int? mpObtenerNotaDetalleIDGen(int _AlumnoID, List<ENTGetRegistroDetalleNotasGen_Result> _DetalleNotasGen)
        {
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID)).ToList();
            if (_Detalle.Count > 0)
            {
                return Convert.ToInt32(_Detalle[0].RegistroNotasDetalleID);
            }
            else
            {
                return 0;
            }
        }

        //SUBSANACION 
        public ENTGetRegistroNotasSubsanacion_Result mpObtenerNotaSubsanacion(int _AlumnoID, List<ENTGetRegistroNotasSubsanacion_Result> _DetalleNotasGen)
        {
            // Only the student's first row is inspected. If that row has no grade the method
            // returns null, even when a later row for the same student has one. Otherwise the row
            // object itself is returned.
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID)).ToList();
            if (_Detalle.Count > 0)
            {
                if (!_Detalle[0].Nota.HasValue)
                {
                    return null;
                }
                return _Detalle[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as mpObtenerNotaDetalleIDGen but typed as a plain int; a result of 0 also
        /// covers a student with no row in the list.
        /// </summary>
        public int mpObtenerDetalleNotaIDGen(int _AlumnoID, List<ENTGetRegistroDetalleNotasGen_Result> _DetalleNotasGen)
        {
            int _DetalleNotaID = 0;
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID)).ToList();
            if (_Detalle.Count > 0)
            {
                _DetalleNotaID = Convert.ToInt32(_Detalle[0].RegistroNotasDetalleID);
            }
            return _DetalleNotaID; ;
        }

        //SUBSANACION 
        public int? mpObtenerNotaSubsanacionAlumno(int _AlumnoID, List<ENTGetRegistroNotasSubsanacion_Result> _DetalleNotasGen)
        {
            // Looks only at the student's first row. The result is null when that row has no grade
            // or the student has no row, and otherwise the grade converted to int.
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID)).ToList();
            if (_Detalle.Count > 0)
            {
                if (_Detalle[0].Nota == null)
                {
                    return null;
                }
                else
                {
                    return (Convert.ToInt32(_Detalle[0].Nota));
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first matching row's RegistroNotasSubsanacionID, or 0 when the student has
        /// no row.
        /// </summary>
        public int mpObtenerDetalleNotaIDSubsanacion(int _AlumnoID, List<ENTGetRegistroNotasSubsanacion_Result> _DetalleNotasGen)
        {
            int _DetalleNotaID = 0;
            var _Detalle = _DetalleNotasGen.Where(w => (w.AlumnoID == _AlumnoID)).ToList();
            if (_Detalle.Count() > 0)
            {
                _DetalleNotaID = Convert.ToInt32(_Detalle[0].RegistroNotasSubsanacionID);
            }
            return _DetalleNotaID; ;
        }

        /// <summary>
        /// Metodo que envia la lista con datos para la grabacion
        /// </summary>
        /// <param name="_RegistroDetalleNotas"></param>
        /// <param name="_PeriodoID"></param>
        /// <param name="_SemestreID"></param>
        /// <param name="_CarreraID"></param>
        /// <param name="_MateriaID"></param>
        /// <param name="_TurnoID"></param>
        /// <param name="_SeccionID"></param>
        /// <param name="_UnidadID"></param>
        public bool mpGrabar(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas, Int16 _PeriodoID,
            byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, byte _UnidadID)
        {
            // Validation clears appSession.ErrorMsg before refilling it, so messages left by
            // earlier calls are gone whether this returns false or goes on.
            if (!iPuedeGrabarDetalleRegistroNota(_RegistroDetalleNotas))
            {
                return false;
            }

            // Fills gFilasDetaNotaAgregadasGen and gFilasDetaNotaModificadasGen by diffing the
            // incoming rows against gFilasDetaNotaOriginales as it stands at call time. With an
            // empty originals list, every incoming row lands in the added list.
            mpControlListaDetalleGen(_RegistroDetalleNotas, gFilasDetaNotaOriginales);

            IDbTransaction vIDbTransaction = null;


            // The finally block disposes the transaction first, and then the using block disposes
            // the connection.
            using (System.Data.IDbConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                vIDbTransaction = conexion.BeginTransaction();

                try
                {
                    // Keeps only added rows that have a grade and maps each through the single-row
                    // overload of iPuedeGrabarDetalleRegistroNota, which returns a parameter
                    // object rather than a bool. Example: added rows (Alumno 3, Nota 15) and
                    // (Alumno 4, Nota null) produce one parameter object, for Alumno 3.
                    var _Nuevas = gFilasDetaNotaAgregadasGen.Where(NotasA => NotasA.Nota != null).Select(NotasA => iPuedeGrabarDetalleRegistroNota(NotasA)).ToList();

                    if (_Nuevas.Count > 0)
                    {
                        // Given a list of parameter objects, Dapper runs the stored procedure once
                        // per element, all on this transaction. A failing row therefore leads to a
                        // rollback that also undoes the rows sent before it.
                        conexion.Execute("uspGrabarDetalleRegistroNotas", _Nuevas, vIDbTransaction, commandType: CommandType.StoredProcedure);
                    }

                    // Commit happens only after every row has been sent, so reaching return true
                    // means the whole batch is stored.
                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    // Records the inner exception's message when one exists, otherwise the
                    // exception's own message, then rolls back so nothing from this call stays.
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    // Disposing after Commit or Rollback releases the transaction object before
                    // the connection is closed.
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the rows, optionally marks a student's task as graded, and builds one
        /// multi-row INSERT text for RegistroNotaDetalle from the rows and session values. That
        /// text goes to uspGrabarListaDeCadenaSQL inside a transaction. Every row is inserted, and
        /// no diff against the originals lists is made here. On a validation or database failure it
        /// returns false with appSession.ErrorMsg filled.
        /// </summary>
        public bool mpGrabarNotasWeb(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas, Int16 _PeriodoID,
            byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, byte _UnidadID, ENTGetTareaAlumno_Result datosTareaAlumno)
        {
            if (!iPuedeGrabarDetalleRegistroNota(_RegistroDetalleNotas))
            {
                return false;
            }

            CNFunciones _Fn = new CNFunciones(appSession);
            CNVIRTarea _CnTarea = new CNVIRTarea(appSession);

            SqlBuilder _Cn = new SqlBuilder();

            // The task status update runs before the connection below is opened, so it is not part
            // of that transaction and this method's rollback does not reverse it.
            if (datosTareaAlumno != null)
            {
                _CnTarea.mpActualizarEstadoTareaAlumnoCalificado(datosTareaAlumno);
            }

            // Column order must match the value order built per row below. mpArmarCadenaInsertSQL
            // receives the two lists separately, so adding a column means adding a value at the
            // same position.
            List<string> _Colum = new List<string>
            {
                "RegistroNotasID",
                "CriterioID",
                "AlumnoID",
                "Nota",
                "FechaRegistro",
                "UsuarioID",
                "SucursalID",
                "EmpresaID"
            };

            List<string[]> _Valor = new List<string[]>();
            foreach (var item in _RegistroDetalleNotas)
            {
                // Each row becomes eight text values in column order. Numbers go in unquoted, a
                // missing grade becomes the text null, and EmpresaID is wrapped in single quotes
                // with embedded quotes doubled. Example: RegistroNotasID 5, CriterioID 2, AlumnoID
                // 40 and Nota 15 give "5", "2", "40", "15", then date, user and branch, and an
                // EmpresaID of O'K becomes 'O''K'.
                List<string> _Line = new List<string>
                {
                    item.RegistroNotasID.ToString(),
                    item.CriterioID.ToString(),
                    item.AlumnoID.ToString()
                };
                // ID y otros datos
                if (item.Nota != null)
                {
                    _Line.Add(item.Nota.ToString());
                }
                else
                {
                    _Line.Add("null");
                }
                // The registration date text is fetched from CNFunciones once per row, not once
                // per batch.
                _Line.Add(_Fn.mpGetDateTimeString());
                _Line.Add(appSession.UsuarioID.ToString());
                _Line.Add(appSession.SucursalID.ToString());
                _Line.Add("'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'");

                string[] _lineArray = _Line.ToArray();
                _Valor.Add(_lineArray);
            }

            using (SqlConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                IDbTransaction vIDbTransaction = conexion.BeginTransaction();
                try
                {
                    // One procedure call carries the whole batch as a single text. If it throws,
                    // the rollback below undoes everything it did.
                    string _CadenaInsert = _Cn.mpArmarCadenaInsertSQL("RegistroNotaDetalle", _Colum, _Valor);

                    conexion.Execute("uspGrabarListaDeCadenaSQL", new { _Comando = _CadenaInsert }, vIDbTransaction, commandType: CommandType.StoredProcedure);

                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }
        }


        /// <summary>
        /// Same flow as mpGrabarNotasWeb, except that the quiz's teacher observation is written by
        /// an UPDATE on at_QuizAlumno inside the same transaction as the grade insert. Both are
        /// therefore stored, or neither is. With a null datosTareaAlumno only the grades are
        /// inserted.
        /// </summary>
        public bool mpGrabarNotasQuizWeb(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas, Int16 _PeriodoID,
            byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, byte _UnidadID, ENTGetQuizAlumno_Result datosTareaAlumno)
        {
            if (!iPuedeGrabarDetalleRegistroNota(_RegistroDetalleNotas))
            {
                return false;
            }

            CNFunciones _Fn = new CNFunciones(appSession);
            CNVIRQuiz _CnTarea = new CNVIRQuiz(appSession);

            SqlBuilder _Cn = new SqlBuilder();

            List<string> _Colum = new List<string>
            {
                "RegistroNotasID",
                "CriterioID",
                "AlumnoID",
                "Nota",
                "FechaRegistro",
                "UsuarioID",
                "SucursalID",
                "EmpresaID"
            };

            List<string[]> _Valor = new List<string[]>();
            foreach (var item in _RegistroDetalleNotas)
            {
                // Builds the same eight values per row as mpGrabarNotasWeb, in the same column
                // order and with the same quoting and null handling.
                List<string> _Line = new List<string>
                {
                    item.RegistroNotasID.ToString(),
                    item.CriterioID.ToString(),
                    item.AlumnoID.ToString()
                };
                // ID y otros datos
                if (item.Nota != null)
                {
                    _Line.Add(item.Nota.ToString());
                }
                else
                {
                    _Line.Add("null");
                }
                _Line.Add(_Fn.mpGetDateTimeString());
                _Line.Add(appSession.UsuarioID.ToString());
                _Line.Add(appSession.SucursalID.ToString());
                _Line.Add("'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'");

                string[] _lineArray = _Line.ToArray();
                _Valor.Add(_lineArray);
            }
            // Dapper binds @Observacion and @QuizAlumnoID from the anonymous object's property
            // names, so renaming a property there breaks the binding.
            const string mSqlInsert = @"UPDATE at_QuizAlumno SET ObservacionDocente = @Observacion WHERE QuizAlumnoID = @QuizAlumnoID ";
            using (SqlConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                IDbTransaction vIDbTransaction = conexion.BeginTransaction();
                try
                {
                    if (datosTareaAlumno != null)
                    {
                        conexion.Execute(mSqlInsert, new { Observacion = datosTareaAlumno.ObservacionDocente, QuizAlumnoID = datosTareaAlumno.QuizAlumnoID }, vIDbTransaction);
                    }

                    string _CadenaInsert = _Cn.mpArmarCadenaInsertSQL("RegistroNotaDetalle", _Colum, _Valor);

                    conexion.Execute("uspGrabarListaDeCadenaSQL", new { _Comando = _CadenaInsert }, vIDbTransaction, commandType: CommandType.StoredProcedure);

                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Validates the rows against the configured Subsanacion maximum, then inserts one
        /// RegistroNotasSubsanacionPrincipal row per input row. Period, semester, career, subject,
        /// shift and section come from the arguments, and only AlumnoID and Nota come from each
        /// row. The insert text goes through uspGrabarListaDeCadenaSQL inside a transaction.
        /// </summary>
        public bool mpGrabarNotasSubsanacionWeb(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas, Int16 _PeriodoID,
            byte _SemestreID, Int16 _CarreraID, Int16 _MateriaID, byte _TurnoID, string _SeccionID, byte _UnidadID)
        {
            if (!iPuedeGrabarDetalleRegistroNotaSubsanacion(_RegistroDetalleNotas))
            {
                return false;
            }

            CNFunciones _Fn = new CNFunciones(appSession);
            SqlBuilder _Cn = new SqlBuilder();

            List<string> _Colum = new List<string>
            {
                "TipoID",
                "PeriodoID",
                "DocenteID",
                "SemestreID",
                "CarreraID",
                "MateriaID",
                "TurnoID",
                "SeccionID",
                "UnidadID",
                "AlumnoID",
                "Nota",
                "FechaRegistro",
                "UsuarioID",
                "SucursalID",
                "EmpresaID"
            };

            List<string[]> _Valor = new List<string[]>();
            foreach (var item in _RegistroDetalleNotas)
            {
                // Builds fifteen values in the same order as the fifteen columns above. TipoID is
                // the quoted literal DOC, DocenteID is the session's UsuarioID, SeccionID is
                // quoted with embedded quotes doubled, and UnidadID is always 2. Example: section
                // A'1 becomes 'A''1', and a null grade becomes the text null.
                List<string> _Line = new List<string>();

                // ID y otros datos
                _Line.Add("'DOC'");
                _Line.Add(_PeriodoID.ToString());
                _Line.Add(appSession.UsuarioID.ToString());
                _Line.Add(_SemestreID.ToString());
                _Line.Add(_CarreraID.ToString());
                _Line.Add(_MateriaID.ToString());
                _Line.Add(_TurnoID.ToString());
                _Line.Add("'" + _SeccionID.ToString().Replace("'", "''") + "'");
                _Line.Add("2"); //UNIDAD
                _Line.Add(item.AlumnoID.ToString());
                if (item.Nota != null)
                {
                    _Line.Add(item.Nota.ToString());
                }
                else
                {
                    _Line.Add("null");
                }
                _Line.Add(_Fn.mpGetDateTimeString());
                _Line.Add(appSession.UsuarioID.ToString());
                _Line.Add(appSession.SucursalID.ToString());
                _Line.Add("'" + appSession.EmpresaID.ToString().Replace("'", "''") + "'");

                string[] _lineArray = _Line.ToArray();
                _Valor.Add(_lineArray);
            }


            using (System.Data.IDbConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                IDbTransaction vIDbTransaction = conexion.BeginTransaction();
                try
                {
                    string _CadenaInsert = _Cn.mpArmarCadenaInsertSQL("RegistroNotasSubsanacionPrincipal", _Colum, _Valor);

                    conexion.Execute("uspGrabarListaDeCadenaSQL", new { _Comando = _CadenaInsert }, vIDbTransaction, commandType: CommandType.StoredProcedure);


                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }

        }

        /// <summary>
        /// Clears appSession.ErrorMsg, then adds a message for each row with a grade above 20 or
        /// below 0, and one more when the list is empty. It returns true only when no message was
        /// added. A null grade fails neither comparison, so it passes. Example: grades (15, 21,
        /// null, -1) give two messages and false.
        /// </summary>
        private bool iPuedeGrabarDetalleRegistroNota(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas)
        {
            int vMaxNota = 20;
            appSession.ErrorMsg.Clear();

            int cont = 1;
            if (_RegistroDetalleNotas.Count == 0)
            {
                appSession.ErrorMsg.Add(CNConstantes.mMENSAJE_NOTAS_NO_GRABAR);
            }

            ///REVISAR NOTAS MAYORES A 20
            foreach (var item in _RegistroDetalleNotas)
            {
                if (item.Nota > vMaxNota || item.Nota < 0)
                {
                    appSession.ErrorMsg.Add("Nota fuera de rango para el estudiante '" + item.NombresCompletosAlumno.Trim() + "'");
                }
                cont++;
            }


            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// The upper limit comes from CNSistema.cgMaximaNotaSubsanacion, converted to decimal, and
        /// only grades above it are reported, each naming the student and the maximum. The
        /// empty-list message is added after the row checks. Example: with a maximum of 14, grades
        /// (13, 16) give one message, for the second student, and false.
        /// </summary>
        private bool iPuedeGrabarDetalleRegistroNotaSubsanacion(List<ENTRegistroNotaDetalleGen> _RegistroDetalleNotas)
        {

            appSession.ErrorMsg.Clear();
            int cont = 1;

            CNSistema _cnSistema = new CNSistema(appSession);
            decimal vMaxNotaSubsanacion = Convert.ToDecimal(_cnSistema.cgMaximaNotaSubsanacion);

            foreach (var item in _RegistroDetalleNotas)
            {
                if (item.Nota > vMaxNotaSubsanacion)
                {
                    appSession.ErrorMsg.Add("Nota fuera de rango para el estudiante '" + item.NombresCompletosAlumno + "'. Nota máxima '" + vMaxNotaSubsanacion.ToString());
                }
                cont++;
            }

            if (_RegistroDetalleNotas.Count == 0)
            {
                appSession.ErrorMsg.Add(CNConstantes.mMENSAJE_NOTAS_NO_GRABAR);
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives every row above 20 a message numbered from 1 in list order. When the session's
        /// company and the system's control setting meet the Localizer-based conditions, it also
        /// checks each row against cgMaximaNotaSubsanacion. After the loop, an input with no
        /// non-null grade adds the no-save message. Example: grades (null, 22) give a Fila 2
        /// message and false.
        /// </summary>
        private bool iPuedeGrabarDetalleRegistroNotaSubsanacion(List<ENTRegistroNotaSubsanacion> _RegistroDetalleNotas)
        {
            int vMaxNota = 20;
            appSession.ErrorMsg.Clear();

            int cont = 1;
            CNSistema _cnSistema = new CNSistema(appSession);

            foreach (var item in _RegistroDetalleNotas)
            {
                if (item.Nota > vMaxNota)
                {
                    appSession.ErrorMsg.Add("Nota fuera de rango. (Fila " + cont.ToString().Trim() + ")");
                }
                if (appSession.EmpresaID != Localizer.ayp(-2019906620) && _cnSistema.cgControlaMaximaNotaSubsanacion == Localizer.ayp(-2019912536))
                {
                    // A null grade converts to an empty string and is treated as 0, so it never
                    // exceeds the maximum.
                    int vNota = string.IsNullOrEmpty(Convert.ToString(item.Nota)) ? 0 : Convert.ToInt32(item.Nota);
                    if (vNota > Convert.ToInt32(_cnSistema.cgMaximaNotaSubsanacion))
                    {
                        appSession.ErrorMsg.Add("Nota fuera de rango. (Fila " + cont.ToString().Trim() + Localizer.ayp(-2019987700));
                    }
                }
                cont++;
            }

            // Reassigning the parameter only changes this local reference, so the caller's list
            // keeps its null-grade rows.
            _RegistroDetalleNotas = _RegistroDetalleNotas.Where(w => w.Nota != null).ToList();

            if (_RegistroDetalleNotas.Count == 0)
            {
                appSession.ErrorMsg.Add(CNConstantes.mMENSAJE_NOTAS_NO_GRABAR);
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Drops rows without a DocenteID, validates the rest, and runs
        /// uspGrabarDetalleNotaSubsanacion once per remaining row inside one transaction. A row
        /// with a DocenteID but a null grade passes validation if at least one row has a grade, and
        /// it is sent too.
        /// </summary>
        public bool mpGrabarSubsanacion(List<ENTRegistroNotaSubsanacion> _RegistroDetalleNotas)
        {
            // The filtered list is a new local list, so the caller's list is left as it was.
            _RegistroDetalleNotas = _RegistroDetalleNotas.Where(w => w.DocenteID != null).ToList();

            if (!iPuedeGrabarDetalleRegistroNotaSubsanacion(_RegistroDetalleNotas))
            {
                return false;
            }

            IDbTransaction vIDbTransaction = null;


            using (System.Data.IDbConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                vIDbTransaction = conexion.BeginTransaction();
                try
                {
                    // After the earlier filter this keeps every validated row. Select picks the
                    // single-row overload, which adds the session's user, branch and company to
                    // each row's values.
                    var _Nuevas = _RegistroDetalleNotas.Where(NotasA => NotasA.DocenteID != null).Select(NotasA => iPuedeGrabarDetalleRegistroNotaSubsanacion(NotasA)).ToList();

                    conexion.Execute("uspGrabarDetalleNotaSubsanacion", _Nuevas, vIDbTransaction, commandType: CommandType.StoredProcedure);

                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Saves one Subsanacion intake after three checks: a nonzero IngresoID, a non-empty
        /// NroActa, and no student already returned for that NroActa by
        /// uspGetUltimoAlumnoIngresoNotas. It does not clear appSession.ErrorMsg first, so its
        /// message is appended to any earlier ones. The write runs without an explicit transaction.
        /// </summary>
        public bool mpGrabarSubsanacionIngreso(ENTRegistroNotaSubsaIngreso item)
        {
            if (item.IngresoID == 0)
            {
                appSession.ErrorMsg.Add("Debe haber un docente seleccionado");
                return false;
            }

            if (string.IsNullOrEmpty(item.NroActa))
            {
                appSession.ErrorMsg.Add("Debe de ingresar un nro. de ACTA");
                return false;
            }

            try
            {
                using (SqlConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    ///REALIZANDO VALIDACIONES GENERALES
                    var _Lista = conexion.Query<AlumnoNombreCompletoDTO>("uspGetUltimoAlumnoIngresoNotas", new
                    {
                        NroActa = item.NroActa
                    },
                        commandType: CommandType.StoredProcedure
                    ).ToList();
                    // Any returned row means the acta number is already in use. The message names
                    // the first student returned, and nothing is written.
                    if (_Lista.Count > 0)
                    {
                        appSession.ErrorMsg.Add("Ya se encuentra el nro. de Acta Ingresado el estudiante " + _Lista[0].NombreCompletoAlumno);
                        return false;
                    }


                    conexion.Execute("uspGrabarIngresoNotaSubsanacionMasivo",
                        new
                        {
                            TipoID = item.TipoID,
                            PeriodoID = item.PeriodoID,
                            DocenteID = item.DocenteID,
                            SemestreID = item.SemestreID,
                            CarreraID = item.CarreraID,
                            MateriaID = item.MateriaID,
                            TurnoID = item.TurnoID,
                            SeccionID = item.SeccionID,
                            UnidadID = item.UnidadID,
                            AlumnoID = item.AlumnoID,
                            IngresoID = item.IngresoID,
                            NroActa = item.NroActa,
                            UsuarioID = appSession.UsuarioID,
                            SucursalID = appSession.SucursalID,
                            EmpresaID = appSession.EmpresaID
                        },
                        commandType: CommandType.StoredProcedure
                    );
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, from either the lookup or the write, ends here with the inner
                // exception's message when one exists.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        #endregion

        #region Convalidacion
        /// <summary>
        /// Clears appSession.ErrorMsg, then checks each row, numbered from 1, for a zero PeriodoID,
        /// SemestreID, CarreraID or MateriaID and for a grade above 20. One row can add several
        /// messages, and an empty list passes. Example: row 2 with MateriaID 0 and Nota 25 adds
        /// "[Materia no seleccionado]. (Fila 2)" and "Nota fuera de rango. (Fila 2)".
        /// </summary>
        private bool iPuedeGrabarDetalleRegistroNotasConvalidacion(List<ENTRegistroNotaConvalidacion> _RegistroDetalleNotas)
        {
            int vMaxNota = 20;
            appSession.ErrorMsg.Clear();

            ///REVISAR NOTAS MAYORES A 20
            int cont = 1;
            foreach (var item in _RegistroDetalleNotas)
            {
                if (item.PeriodoID == 0)
                {
                    appSession.ErrorMsg.Add("[Periodo no seleccionado]. (Fila " + cont.ToString().Trim() + ")");
                }
                if (item.SemestreID == 0)
                {
                    appSession.ErrorMsg.Add("[Semestre no seleccionado]. (Fila " + cont.ToString().Trim() + ")");
                }
                if (item.CarreraID == 0)
                {
                    appSession.ErrorMsg.Add("[Carrera no seleccionado]. (Fila " + cont.ToString().Trim() + ")");
                }
                if (item.MateriaID == 0)
                {
                    appSession.ErrorMsg.Add("[Materia no seleccionado]. (Fila " + cont.ToString().Trim() + ")");
                }
                if (item.Nota > vMaxNota)
                {
                    appSession.ErrorMsg.Add("Nota fuera de rango. (Fila " + cont.ToString().Trim() + ")");
                }
                cont++;
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates, diffs the incoming rows against gFilasDetaNotaOriginalesConvalidacion, then
        /// in one transaction inserts the added rows and updates the modified ones. It also runs
        /// uspGrabarNotasPaginasConvalidacionConvertirPendiente each time, even when nothing was
        /// added or changed. An exception in any step rolls back all three.
        /// </summary>
        public bool mpGrabarConvalidacion(List<ENTRegistroNotaConvalidacion> _RegistroDetalleNotas, CNEnumeraciones.enProcesos _Proceso)
        {
            if (!iPuedeGrabarDetalleRegistroNotasConvalidacion(_RegistroDetalleNotas))
            {
                return false;
            }

            // Diffs against the instance's originals list, which nothing in this class fills.
            mpControlListaConvalidacion(_RegistroDetalleNotas, gFilasDetaNotaOriginalesConvalidacion);

            IDbTransaction vIDbTransaction = null;

            using (System.Data.IDbConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                conexion.Open();
                vIDbTransaction = conexion.BeginTransaction();
                try
                {
                    // Added rows are mapped to the insert parameters, which leave out
                    // RegistroNotasConvalidacionID. Modified rows below go through
                    // mpAgregarTableListUno, which carries that ID.
                    var _Nuevas = gFilasDetaNotaAgregadasConvalidacion.Select(NotasA => iPuedeGrabarDetalleRegistroNotasConvalidacion(NotasA)).ToList();

                    if (_Nuevas.Count > 0)
                    {
                        conexion.Execute("uspGrabarDetalleRegistroNotasConValidacion", _Nuevas, vIDbTransaction, commandType: CommandType.StoredProcedure);
                    }

                    var _Modificadas = gFilasDetaNotaModificadasConvalidacion.Select(NotasA => mpAgregarTableListUno(NotasA)).ToList();

                    if (_Modificadas.Count > 0)
                    {
                        conexion.Execute("uspModificarDetalleNotaConvalidacion", _Modificadas, vIDbTransaction, commandType: CommandType.StoredProcedure);
                    }
                    // Passing null parameters runs the procedure with no arguments, on the same
                    // transaction, after the inserts and updates.
                    conexion.Execute("uspGrabarNotasPaginasConvalidacionConvertirPendiente", null, vIDbTransaction, commandType: CommandType.StoredProcedure);

                    vIDbTransaction.Commit();

                    return true;
                }
                catch (Exception ex)
                {
                    if (ex.InnerException != null)
                    {
                        appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    }
                    else
                    {
                        appSession.ErrorMsg.Add(ex.Message);
                    }
                    vIDbTransaction.Rollback();
                    return false;
                }
                finally
                {
                    if (vIDbTransaction != null)
                    {
                        vIDbTransaction.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the delete permission for _Proceso through CNSistema.mpVerificarPermiso, then
        /// runs uspEliminarDetalleNotaConvalidacion with the Convalidacion ID and
        /// MatriculaDetalleID. A refused permission returns false without adding a message here,
        /// and the delete runs without an explicit transaction.
        /// </summary>
        public bool mpEliminarConvalidacion(int _RegistroConvalidacionID, int _MatriculaDetalleID, CNEnumeraciones.enProcesos _Proceso)
        {
            try
            {
                CNSistema _Negocio = new CNSistema(appSession);

                if (!_Negocio.mpVerificarPermiso(_Proceso, CNEnumeraciones.enModoEdicion.enEliminacion))
                {
                    return false;
                }

                using (SqlConnection conexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conexion.Execute("uspEliminarDetalleNotaConvalidacion", new
                    {
                        RegistroNotasConvalidacionID = _RegistroConvalidacionID,
                        MatriculaDetalleID = _MatriculaDetalleID
                    },
                        commandType: CommandType.StoredProcedure
                    );
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
        #endregion

        #region mapster

        /// <summary>
        /// Shares its name with the list validator above but only builds the parameter object for
        /// uspGrabarDetalleRegistroNotas. C# picks this overload in Select because the lambda
        /// passes one ENTRegistroNotaDetalleGen. User, branch and company come from the session.
        /// </summary>
        private object iPuedeGrabarDetalleRegistroNota(ENTRegistroNotaDetalleGen c)
        {
            return new
            {
                RegistroNotasID = c.RegistroNotasID,
                CriterioID = c.CriterioID,
                AlumnoID = c.AlumnoID,
                Nota = c.Nota,
                UsuarioID = appSession.UsuarioID,
                SucursalID = appSession.SucursalID,
                EmpresaID = appSession.EmpresaID
            };
        }

        /// <summary>
        /// Builds the parameter object for uspGrabarDetalleNotaSubsanacion from eleven row fields
        /// plus the session's user, branch and company. Property names must match the procedure's
        /// parameter names, because Dapper binds by name.
        /// </summary>
        private object iPuedeGrabarDetalleRegistroNotaSubsanacion(ENTRegistroNotaSubsanacion c)
        {
            return new
            {
                TipoID = c.TipoID,
                PeriodoID = c.PeriodoID,
                DocenteID = c.DocenteID,
                SemestreID = c.SemestreID,
                CarreraID = c.CarreraID,
                MateriaID = c.MateriaID,
                TurnoID = c.TurnoID,
                SeccionID = c.SeccionID,
                UnidadID = c.UnidadID,
                AlumnoID = c.AlumnoID,
                Nota = c.Nota,
                UsuarioID = appSession.UsuarioID,
                SucursalID = appSession.SucursalID,
                EmpresaID = appSession.EmpresaID
            };
        }

        /// <summary>
        /// Insert parameters for Convalidacion: every copied field except the row ID, plus the
        /// session's user, branch and company.
        /// </summary>
        private object iPuedeGrabarDetalleRegistroNotasConvalidacion(ENTRegistroNotaConvalidacion c)
        {
            return new
            {
                PeriodoID = c.PeriodoID,
                SemestreID = c.SemestreID,
                CarreraID = c.CarreraID,
                MateriaID = c.MateriaID,
                AlumnoID = c.AlumnoID,
                Nota = c.Nota,
                TurnoID = c.TurnoID,
                SeccionID = c.SeccionID,
                MatriculaDetalleID = c.MatriculaDetalleID,
                FechaNota = c.FechaNota,
                Observaciones = c.Observaciones,
                UsuarioID = appSession.UsuarioID,
                SucursalID = appSession.SucursalID,
                EmpresaID = appSession.EmpresaID
            };
        }

        /// <summary>
        /// Update parameters for Convalidacion: RegistroNotasConvalidacionID plus the session's
        /// user and company but no SucursalID, so this shape differs from the insert one.
        /// </summary>
        private object mpAgregarTableListUno(ENTRegistroNotaConvalidacion c)
        {
            return new
            {
                RegistroNotasConvalidacionID = c.RegistroNotasConvalidacionID,
                PeriodoID = c.PeriodoID,
                SemestreID = c.SemestreID,
                CarreraID = c.CarreraID,
                MateriaID = c.MateriaID,
                AlumnoID = c.AlumnoID,
                Nota = c.Nota,
                TurnoID = c.TurnoID,
                SeccionID = c.SeccionID,
                MatriculaDetalleID = c.MatriculaDetalleID,
                FechaNota = c.FechaNota,
                Observaciones = c.Observaciones,
                UsuarioID = appSession.UsuarioID,
                EmpresaID = appSession.EmpresaID
            };
        }

        #endregion
    }
}
