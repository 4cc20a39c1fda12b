/*
 * Reads and saves the subjects a teacher has linked to their availability for a period, using the
 * session's EmpresaID for the connection and its ErrorMsg list for failures. mpGrabarDatos
 * validates first and only then calls the insert procedure, copying the returned key back onto the
 * entity. The read lets exceptions propagate, while the save turns them into a message and a null
 * result.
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
    public class CNHorarioDisponibilidadMateria
    {
        AppSession appSystem;
        public CNHorarioDisponibilidadMateria(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession { get => appSystem; set => appSystem = value; }

        /// <summary>
        /// Period, teacher and subject are all passed to the procedure as filters. The empty list
        /// created first is replaced by the query result, so the method returns a list, not null.
        /// </summary>
        public List<ENTGetHorarioDisponibilidadMateria_Result> mpObtenerHorarioDisponibilidadMateria(short _PeriodoID,int _DocenteID, short _MateriaID)
        {
            var lst = new List<ENTGetHorarioDisponibilidadMateria_Result>();
            using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                    lst = con.Query<ENTGetHorarioDisponibilidadMateria_Result>("usp_Get_Materia_De_Disponibilidad_Docente", new { _Periodo = _PeriodoID, _DocenteId = _DocenteID, _Materia = _MateriaID, _BaseDatos = appSession.EmpresaID }, commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
            return lst;
        }
        #region GRABAR
        /// <summary>
        /// Clears ErrorMsg and checks period and subject independently, so a record with both at 0
        /// yields two messages. DocenteID is not checked.
        /// </summary>
        public bool mlValidarDatos(ENTHorarioDisponibilidadMateria _Horario)
        {
            appSession.ErrorMsg.Clear();
            if (_Horario.PeriodoID == 0)
            {
                appSession.ErrorMsg.Add("Por favor seleccione un periodo");
            }
            if (_Horario.MateriaID == 0)
            {
                appSession.ErrorMsg.Add("Por favor seleccione una materia");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }
        public ENTHorarioDisponibilidadMateria mpGrabarDatos(ENTHorarioDisponibilidadMateria _Horario)
        {
            var existe = 0;
            try
            {
                if (mlValidarDatos(_Horario))
                {
                    using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // The procedure returns the generated key as its single row.
                        existe = con.Query<int>("usp_Insert_Materia_De_Disponibilidad_Docente",
                            new
                            {
                                _Periodo = _Horario.PeriodoID,
                                _Docente = _Horario.DocenteID,
                                _Materia = _Horario.MateriaID,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalId = appSession.SucursalID,
                                _BaseDatos = appSession.EmpresaID
                            }, commandType: System.Data.CommandType.StoredProcedure).SingleOrDefault();
                        // If the procedure returns no row, SingleOrDefault gives 0 and that
                        // becomes the key. More than one row throws and ends in the catch, which
                        // returns null.
                        _Horario.HorarioDisponibilidadMateriaID = existe;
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
