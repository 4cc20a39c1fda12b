/*
 * Reads, deletes and saves a staff member's availability time slots for a period through stored
 * procedures, opening one short-lived SQL connection per call from the session's EmpresaID. Saving
 * runs mlValidarDatos first and reaches the database only when it passes. Delete and save catch
 * exceptions and return false or null, with the reason added to the shared appSession.ErrorMsg
 * list. The read does not catch them.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Remoting.Messaging;

namespace AppNeg
{
    public class CNHorarioDisponibilidad
    {
        /// <summary>
        /// Backing field for appSession. The session supplies EmpresaID for the connection string
        /// and the _BaseDatos parameter, the user and branch IDs stamped on inserts, and the
        /// ErrorMsg list that validation and catch blocks write to.
        /// </summary>
        AppSession appSystem;
        List<ENTGetHorarioPersonal_Result> lstHorarios = new List<ENTGetHorarioPersonal_Result>();
        public CNHorarioDisponibilidad(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession { get => appSystem; set => appSystem = value; }
        #region OBTENER
        /// <summary>
        /// Dapper opens and closes the connection itself for this query. An empty result gives an
        /// empty list, and database errors reach the caller because nothing is caught here.
        /// </summary>
        public List<ENTGetHorarioDisponibilidad_Result> mpObtenerHorarioDisponibilidad(int _PersonalID, short _PeriodoID)
        {
            var lst = new List<ENTGetHorarioDisponibilidad_Result>();
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lst.AddRange(con.Query<ENTGetHorarioDisponibilidad_Result>("usp_Get_DisponibilidadHorario",
                      new { _PersonalID = _PersonalID, _PeriodoID = _PeriodoID, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList());
            }
            return lst;
        }
        #endregion
        #region ELIMINAR
        /// <summary>
        /// The affected-row count from Execute is ignored, so true only means the call raised no
        /// exception. The catch appends to ErrorMsg without clearing earlier messages.
        /// </summary>
        public bool mpEliminarHorarioDisponibilidad(int _HorarioDisponibilidadID)
        {
            try
            {
                using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Sent as a stored procedure call.
                    con.Execute("usp_Delete_DisponibilidadHorario", new
                    {
                        _HorarioDisponibilidadID = _HorarioDisponibilidadID
                    }, commandType: System.Data.CommandType.StoredProcedure);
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
        #region GRABAR
        /// <summary>
        /// Clears ErrorMsg, then runs all three checks without stopping early, so messages can
        /// accumulate. Example: start 10:00 and end 09:00 fails only the third check, while 10:00
        /// to 10:00 fails only the second.
        /// </summary>
        public bool mlValidarDatos(ENTHorarioDisponibilidad _Horario)
        {
            appSession.ErrorMsg.Clear();
            if (_Horario.PeriodoID == 0)
            {
                appSession.ErrorMsg.Add("Por favor seleccione un periodo");
            }
            if (_Horario.HoraInicio == _Horario.HoraFin)
            {
                appSession.ErrorMsg.Add("La hora de Inicio y Fin no pueden ser iguales. Por favor verifique...");
            }
            if (_Horario.HoraFin < _Horario.HoraInicio)
            {
                appSession.ErrorMsg.Add("La hora de Inicio no puede ser mayor a la hora de finalizacion...");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns the same object it was given, now carrying the key from the procedure, or null
        /// when validation failed or an exception was caught. In both null cases the reason is in
        /// ErrorMsg.
        /// </summary>
        public ENTHorarioDisponibilidad mpGrabarDatos(ENTHorarioDisponibilidad _Horario)
        {
            try
            {
                if (mlValidarDatos(_Horario))
                {
                    using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        var existe = con.Query<int>("usp_Insert_DisponibilidadHorario",
                            new
                            {
                                _PeriodoID = _Horario.PeriodoID,
                                _DiaID = _Horario.DiaID,
                                _PersonalId = _Horario.PersonalID,
                                _HoraInicio = _Horario.HoraInicio,
                                _HoraFin = _Horario.HoraFin,
                                _SesionID = _Horario.SesionID,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalId = appSession.SucursalID,
                                _BaseDatos = appSession.EmpresaID
                            }, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                        // SingleOrDefault gives 0 when no row comes back. More than one row
                        // throws, and the catch turns that into a null result.
                        _Horario.DisponibilidadHorarioID = Convert.ToInt32(existe);
                    }
                    return _Horario;
                }
                return null;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return null;
            }
        }
        #endregion
    }
}
