/*
 * Loads the session company's holiday rows through SQL Server stored procedures with Dapper,
 * copies them into ENTFeriado objects, validates them and saves lists of them. Each query opens a
 * new connection from CNConexiones, keyed by appSession.EmpresaID. The validators add messages to
 * appSession.ErrorMsg and return false whenever that list has entries, so messages left from
 * earlier calls also make them fail. mpControlListaDetalle sorts an edited list against the
 * original into the instance lists, and mpGrabarFeriadoList validates a list before sending it to
 * one stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Mapster;
using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// One instance serves one session: every query and save reads appSession.EmpresaID, and every
    /// validator writes to appSession.ErrorMsg, so the session must be set before any method runs.
    /// </summary>
    public class CNFeriado
    {
        /// <summary>
        /// These lists belong to each instance, so sessions, each with its own CNFeriado, do not
        /// share them. Only mpControlListaDetalle appends to them.
        /// </summary>
        public List<PeldeZa.ENTFeriado> gFilasOriginales = new List<ENTFeriado>();
        public List<PeldeZa.ENTFeriado> gFilasAgregadas = new List<ENTFeriado>();
        public List<PeldeZa.ENTFeriado> gFilasModificadas = new List<ENTFeriado>();
        public List<PeldeZa.ENTFeriado> gFilasEliminadas = new List<ENTFeriado>();

        public PeldeZa.AppSession appSession { get; set; }
        /// <summary>
        /// The session is stored as given, and every data method reads appSession.EmpresaID, so
        /// passing null makes those calls throw when they first use it.
        /// </summary>
        public CNFeriado(PeldeZa.AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        #region Metodos Privados
        /// <summary>
        /// Compares an edited list with the original and appends the added, modified and deleted
        /// rows to the instance's lists. A row's key is FechaFeriado plus SesionID. The lists are
        /// never cleared here, so calling this twice without clearing them first reports every
        /// change twice. Each pass compares every row with every other row, so the cost grows with
        /// the product of the two list sizes.
        /// </summary>
        public void mpControlListaDetalle(List<PeldeZa.ENTFeriado> FeriadoModificada, List<PeldeZa.ENTFeriado> FeriadoOriginal)
        {
            int lnF, lnF1;
            bool lbEsta;
            PeldeZa.ENTFeriado lFeriado;

            #region Filas Agregadas
            // Added pass: an edited row counts as added when no original row has the same
            // FechaFeriado and SesionID. The copy takes its four fields from the edited row.
            // Example: if the originals hold (date D, session 1), then an edited (D, session 2) is
            // added, and an edited (D, session 1) is not, whatever its reason.
            for (lnF = 0; lnF < FeriadoModificada.Count; lnF++)
            {
                lbEsta = false;
                for (lnF1 = 0; lnF1 < FeriadoOriginal.Count; lnF1++)
                {
                    if (FeriadoModificada[lnF].FechaFeriado == FeriadoOriginal[lnF1].FechaFeriado &&
                        FeriadoModificada[lnF].SesionID == FeriadoOriginal[lnF1].SesionID)
                    {
                        lbEsta = true;
                        break;
                    }
                }
                if (!lbEsta)
                {
                    lFeriado = new PeldeZa.ENTFeriado();
                    lFeriado.FechaFeriado = FeriadoModificada[lnF].FechaFeriado;
                    lFeriado.MotivoFeriado = FeriadoModificada[lnF].MotivoFeriado;
                    lFeriado.SesionID = FeriadoModificada[lnF].SesionID;
                    lFeriado.EstadoSesionID = FeriadoModificada[lnF].EstadoSesionID;
                    gFilasAgregadas.Add(lFeriado);
                }
            }
            #endregion

            #region Filas Modificadas
            // Modified pass: for each edited row, the first original with the same key decides the
            // result. If the reason or EstadoSesionID differs, a copy of the edited values goes to
            // gFilasModificadas. Either way, the break stops the search, so no later original is
            // checked. Example: original (D, 1, "X") and edited (D, 1, "Y") give one modified row
            // that holds "Y". Edited rows with no matching original are skipped here, because the
            // added pass already took them.
            for (lnF = 0; lnF < FeriadoModificada.Count; lnF++)
            {
                for (lnF1 = 0; lnF1 < FeriadoOriginal.Count; lnF1++)
                {
                    if (FeriadoModificada[lnF].FechaFeriado == FeriadoOriginal[lnF1].FechaFeriado &&
                        FeriadoModificada[lnF].SesionID == FeriadoOriginal[lnF1].SesionID)
                    {
                        if (FeriadoModificada[lnF].FechaFeriado == FeriadoOriginal[lnF1].FechaFeriado &&
                            FeriadoModificada[lnF].MotivoFeriado == FeriadoOriginal[lnF1].MotivoFeriado &&
                            FeriadoModificada[lnF].EstadoSesionID == FeriadoOriginal[lnF1].EstadoSesionID)
                        {
                            break;
                        }
                        else
                        {
                            lFeriado = new PeldeZa.ENTFeriado();
                            lFeriado.FechaFeriado = FeriadoModificada[lnF].FechaFeriado;
                            lFeriado.MotivoFeriado = FeriadoModificada[lnF].MotivoFeriado;
                            lFeriado.SesionID = FeriadoModificada[lnF].SesionID;
                            lFeriado.EstadoSesionID = FeriadoModificada[lnF].EstadoSesionID;
                            gFilasModificadas.Add(lFeriado);
                            break;
                        }
                    }
                }
            }
            #endregion

            #region Filas Eliminadas
            // A row is deleted when no edited row shares its date and SesionID. A changed reason
            // or state alone never makes a row deleted.
            for (lnF = 0; lnF < FeriadoOriginal.Count; lnF++)
            {
                lbEsta = false;
                for (lnF1 = 0; lnF1 < FeriadoModificada.Count; lnF1++)
                {
                    if (FeriadoOriginal[lnF].FechaFeriado == FeriadoModificada[lnF1].FechaFeriado &&
                        FeriadoOriginal[lnF].SesionID == FeriadoModificada[lnF1].SesionID)
                    {
                        lbEsta = true;
                        break;
                    }
                }
                if (!lbEsta)
                {
                    // The copy comes from the original row, so a deleted entry carries the values
                    // as they were before editing.
                    lFeriado = new PeldeZa.ENTFeriado();
                    lFeriado.FechaFeriado = FeriadoOriginal[lnF].FechaFeriado;
                    lFeriado.MotivoFeriado = FeriadoOriginal[lnF].MotivoFeriado;
                    lFeriado.SesionID = FeriadoOriginal[lnF].SesionID;
                    lFeriado.EstadoSesionID = FeriadoOriginal[lnF].EstadoSesionID;
                    gFilasEliminadas.Add(lFeriado);
                }
            }
            #endregion

        }

        /// <summary>
        /// Returns the company's rows from usp_GetFeriadoAll but keeps only the first row for each
        /// FechaFeriado, in the order the procedure returned them. Example: rows (D,1), (D,2) and
        /// (E,1) become (D,1) and (E,1), so any further session on a date already seen is dropped.
        /// </summary>
        public List<PeldeZa.ENTGetFeriadoAll_Result> mpObtenerFeriadosAllDistinct()
        {
            using (var lConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return lConexion.Query<ENTGetFeriadoAll_Result>(
                    "[contafe].[usp_GetFeriadoAll]",
                    new
                    {
                        pEmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList().GroupBy(_ => _.FechaFeriado).Select(_ => _.First()).ToList();
            }
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Metodo que obtiene todas los Feriados
        /// </summary>
        public List<PeldeZa.ENTFeriado> mpObtenerFeriados()
        {
            List<PeldeZa.ENTFeriado> lFeriados = new List<ENTFeriado>();
            // The source already holds one row per date. Only the date, reason, SesionID and
            // EstadoSesionID are copied, so HoraInicio and HoraFin are not filled from the query.
            List<PeldeZa.ENTGetFeriadoAll_Result> GetFeriadoList = mpObtenerFeriadosAllDistinct();
            for (int lnF = 0; lnF < GetFeriadoList.Count; lnF++)
            {
                PeldeZa.ENTFeriado lFeriado = new PeldeZa.ENTFeriado();
                lFeriado.FechaFeriado = GetFeriadoList[lnF].FechaFeriado;
                lFeriado.MotivoFeriado = GetFeriadoList[lnF].MotivoFeriado;
                lFeriado.SesionID = GetFeriadoList[lnF].SesionID;
                lFeriado.EstadoSesionID = GetFeriadoList[lnF].EstadoSesionID;
                lFeriados.Add(lFeriado);
            }
            return lFeriados;
        }

        /// <summary>
        /// Metodo que obtiene un Feriado segun la fecha que se le envia
        /// </summary>
        public List<PeldeZa.ENTFeriado> mpObtenerFeriadosXFecha(DateTime _Fecha)
        {

            int lnF;
            PeldeZa.ENTFeriado lFeriado;
            List<PeldeZa.ENTFeriado> lFeriados = new List<ENTFeriado>();
            List<PeldeZa.ENTGetFeriadoXFecha_Result> GetFeriadoList = new List<ENTGetFeriadoXFecha_Result>();
            // The results are buffered by ToList, so the using block can close the connection
            // before the mapping loop reads them. Dapper opens the closed connection itself for
            // the call.
            using (var lConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                GetFeriadoList = lConexion.Query<ENTGetFeriadoXFecha_Result>(
                    "[contafe].[usp_GetFeriadoXFecha]",
                    new
                    {
                        pFecha = _Fecha,
                        pEmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            // The same four fields are copied, without the hours.
            for (lnF = 0; lnF < GetFeriadoList.Count; lnF++)
            {
                lFeriado = new PeldeZa.ENTFeriado();
                lFeriado.FechaFeriado = GetFeriadoList[lnF].FechaFeriado;
                lFeriado.MotivoFeriado = GetFeriadoList[lnF].MotivoFeriado;
                lFeriado.SesionID = GetFeriadoList[lnF].SesionID;
                lFeriado.EstadoSesionID = GetFeriadoList[lnF].EstadoSesionID;
                lFeriados.Add(lFeriado);
            }
            return lFeriados;
        }

        /// <summary>
        /// Metodo que obtiene un Feriado segun el rango de fechas que se le envia
        /// </summary>
        public List<PeldeZa.ENTFeriado> mpObtenerFeriadosXRangoFechas(DateTime _FechaIni, DateTime _FechaFin)
        {
            List<PeldeZa.ENTGetFeriadoXRangoFechas_Result> GetFeriadoList;
            int lnF;
            PeldeZa.ENTFeriado lFeriado;
            List<PeldeZa.ENTFeriado> lFeriados = new List<ENTFeriado>();
            GetFeriadoList = new List<ENTGetFeriadoXRangoFechas_Result>();
            // Both bounds are passed unchanged, and this code does not check that the start comes
            // before the end.
            using (var lConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                GetFeriadoList = lConexion.Query<ENTGetFeriadoXRangoFechas_Result>(
                    "[contafe].[usp_GetFeriadoXRangoFechas]",
                    new
                    {
                        pFechaIni = _FechaIni,
                        pFechaFin = _FechaFin,
                        pEmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            GetFeriadoList = GetFeriadoList.Where(_ => _.HoraInicio >= _.HoraInicio && _.HoraFin <= _.HoraFin).ToList();
            for (lnF = 0; lnF < GetFeriadoList.Count; lnF++)
            {
                lFeriado = new PeldeZa.ENTFeriado();
                lFeriado.FechaFeriado = GetFeriadoList[lnF].FechaFeriado;
                lFeriado.MotivoFeriado = GetFeriadoList[lnF].MotivoFeriado;
                lFeriado.SesionID = GetFeriadoList[lnF].SesionID;
                lFeriado.EstadoSesionID = GetFeriadoList[lnF].EstadoSesionID;
                lFeriados.Add(lFeriado);
            }
            return lFeriados;
        }

        /// <summary>
        /// Metodo que obtiene un Feriado segun el año que se le envia
        /// </summary>
        public List<PeldeZa.ENTFeriado> mpObtenerFeriadosXAnio(int _Anio)
        {
            int lnF;
            PeldeZa.ENTFeriado lFeriado;
            List<PeldeZa.ENTFeriado> lFeriados = new List<ENTFeriado>();
            List<PeldeZa.ENTGetFeriadoXAnio_Result> GetFeriadoList = new List<ENTGetFeriadoXAnio_Result>();
            using (var lConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                GetFeriadoList = lConexion.Query<ENTGetFeriadoXAnio_Result>(
                    "[contafe].[usp_GetFeriadoXAnio]",
                    new
                    {
                        pAnio = _Anio,
                        pEmpresaID = appSession.EmpresaID
                    },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            // This is the only list query here that also copies HoraInicio and HoraFin into the
            // returned rows.
            for (lnF = 0; lnF < GetFeriadoList.Count; lnF++)
            {
                lFeriado = new PeldeZa.ENTFeriado();
                lFeriado.FechaFeriado = GetFeriadoList[lnF].FechaFeriado;
                lFeriado.MotivoFeriado = GetFeriadoList[lnF].MotivoFeriado;
                lFeriado.SesionID = GetFeriadoList[lnF].SesionID;
                lFeriado.EstadoSesionID = GetFeriadoList[lnF].EstadoSesionID;
                lFeriado.HoraInicio = GetFeriadoList[lnF].HoraInicio;
                lFeriado.HoraFin = GetFeriadoList[lnF].HoraFin;
                lFeriados.Add(lFeriado);
            }
            return lFeriados;
        }

        /// <summary>
        /// Metodo de validación de campos vacios de Feriado
        /// </summary>
        public bool mlValidarDatos(PeldeZa.ENTFeriado _Feriado)
        {
            // The check compares short-date text in the current culture, so the time of day is
            // ignored, and only a date equal to DateTime.MinValue's date fails. When FechaFeriado
            // has no value, .Value throws and the catch adds the same message.
            try
            {
                if (_Feriado.FechaFeriado.Value.ToShortDateString() == DateTime.MinValue.ToShortDateString())
                {
                    appSession.ErrorMsg.Add("Por favor ingrese una fecha válida.");
                }
            }
            catch
            {
                appSession.ErrorMsg.Add("Por favor ingrese una fecha válida.");
            }
            // The result counts every message in appSession.ErrorMsg, not just this call's. The
            // list is never cleared here, so messages left from earlier validations make this
            // return false too.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodo de validación de campos vacios de lista de Feriados
        /// </summary>
        public bool mlValidarDatosList(List<PeldeZa.ENTFeriado> _Feriado)
        {
            // The loop stops at the first row dated DateTime.MinValue, so only one message is
            // added however many rows fail. There is no catch here, so a row with no date makes
            // .Value throw to the caller. An empty list adds nothing and returns true unless
            // ErrorMsg already had entries.
            foreach (PeldeZa.ENTFeriado lFeriado in _Feriado)
            {
                if (lFeriado.FechaFeriado.Value.ToShortDateString() == DateTime.MinValue.ToShortDateString())
                {
                    appSession.ErrorMsg.Add("Por favor ingrese una fecha válida.");
                    break;
                }
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodo de validación de campos vacios de Feriado
        /// </summary>
        public bool mlValidarDatosSingle(PeldeZa.ENTFeriado _Feriado)
        {
            // Every check below runs, so one call can add several messages. With no try block
            // here, a missing date throws instead of adding a message.
            if (_Feriado.FechaFeriado.Value.ToShortDateString() == DateTime.MinValue.ToShortDateString())
            {
                appSession.ErrorMsg.Add("Por favor ingrese una fecha válida.");
            }
            
            if (String.IsNullOrWhiteSpace(_Feriado.MotivoFeriado))
            {
                appSession.ErrorMsg.Add("Por favor ingrese un motivo el feriado.");
            }
            
            // TimeSpan.Parse("0") gives a zero span, so an hour left at midnight counts as
            // missing. Example: a start of 00:00 and an end of 00:00 add this message and also the
            // equal-hours message below.
            if (_Feriado.HoraInicio == TimeSpan.Parse("0") || _Feriado.HoraFin == TimeSpan.Parse("0"))
            {
                appSession.ErrorMsg.Add("Debe ingresar un hora completa.");
            }
            
            if (_Feriado.HoraInicio == _Feriado.HoraFin)
            {
                appSession.ErrorMsg.Add("No es posible ingresar dos horas iguales.");
            }
            
            // Example: a start of 10:00 and an end of 09:00 pass the earlier hour checks and add
            // only this message.
            if (_Feriado.HoraInicio > _Feriado.HoraFin)
            {
                appSession.ErrorMsg.Add("La hora de inicio debe ser menor, a la hora de fin.");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodo que registra una lista de Feriado dependiendo del proceso
        /// </summary>
        public bool mpGrabarFeriadoList(List<PeldeZa.ENTFeriado> _Feriado, CNEnumeraciones.enModoEdicion _Accion, CNEnumeraciones.enProcesos _Proceso)
        {
            // Validation runs first, and its result includes any earlier ErrorMsg entries, so
            // stale messages also block the save and make this return false.
            if (mlValidarDatosList(_Feriado))
            {
                using (var lConexion = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Each row becomes one parameter set. The date goes through its short-date
                    // string and back, which drops the time part. The reason is upper-cased, and a
                    // null reason stays null. The session's SucursalID and EmpresaID are added to
                    // every row.
                    var feriadosList = _Feriado.Select(f => new
                    {
                        pFechaFeriado = Convert.ToDateTime(f.FechaFeriado.Value.ToShortDateString()),
                        pMotivoFeriado = f.MotivoFeriado?.ToUpper(),
                        pSesionID = f.SesionID,
                        pEstadoSesionID = f.EstadoSesionID,
                        pSucursalID = appSession.SucursalID,
                        pEmpresaID = appSession.EmpresaID
                    }).ToList();
                    if (feriadosList.Count > 0)
                    {
                        // Given a list, Dapper runs the procedure once per item on this
                        // connection. No transaction wraps these calls, so an exception part way
                        // leaves the earlier rows executed and goes on to the caller.
                        lConexion.Execute(
                            "[contafe].[usp_SetFeriadoList]",
                            feriadosList,
                            commandType: CommandType.StoredProcedure);
                    }
                    // True is returned even for an empty list, where no procedure call is made.
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
