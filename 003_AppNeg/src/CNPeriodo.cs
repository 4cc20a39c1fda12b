/*
 * Reads academic periods and saves new or edited ones through stored procedures run with Dapper,
 * on a connection picked by appSession.EmpresaID. All the read methods start from ups_Periodo_Get.
 * mpObtenerPeriodos maps its rows into ENTPeriodo by hand, and the active, open, default and
 * closed lookups filter that list in memory, so each of them makes a fresh round trip.
 * mpGrabarPeriodo validates with mlValidarDatos, which empties appSession.ErrorMsg. It then runs
 * the save, the default-period change and a follow-up procedure in one transaction, and commits
 * only when the follow-up returns 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNPeriodo
    {
        /// <summary>
        /// Static, so these lists are shared by every CNPeriodo instance and every session in the
        /// process, not owned by one object.
        /// </summary>
        public static List<ENTPeriodo> gFilasOriginales = new List<ENTPeriodo>();
        public static List<ENTPeriodo> gFilasAgregadas = new List<ENTPeriodo>();
        public static List<ENTPeriodo> gFilasModificadas = new List<ENTPeriodo>();
        public static List<ENTPeriodo> gFilasEliminadas = new List<ENTPeriodo>();

        #region MiembrosAcceso 

        private AppSession cmAppSession;

        public AppSession appSession
        {
            get { return cmAppSession; }
            set { cmAppSession = value; }
        }

        #endregion

        #region Constructores

        public CNPeriodo(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        #region Métodos
        
        /// <summary>
        /// Takes the first period with EstadoID "A" in the order the procedure returned them, or
        /// null when there is none; the filter runs after all periods are loaded.
        /// </summary>
        public ENTPeriodo mpCargarPeriodoActivo()
        {
            var lstPeriodo = mpObtenerPeriodos().Where(wx => wx.EstadoID == "A").ToList();

            if (lstPeriodo.Count >= 1)
            {
                return lstPeriodo[0];
            }
            else
            {
                return null;
            }

        }

       
        /// <summary>
        /// Calls the period procedure with PeriodoID 0, whereas mpObtenerPeriodoPorID passes a real
        /// ID to the same procedure.
        /// </summary>
        public List<ENTPeriodo> mpObtenerPeriodos()
        {
            List<ENTPeriodo> lstResult = new List<ENTPeriodo>();
            ENTPeriodo periodo;
            using (IDbConnection Conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var result = Conn.Query<ENTPeriodo>("ups_Periodo_Get",
                    new
                    {
                        PeriodoID = 0,
                        _EmpresaID = appSession.EmpresaID

                    }, commandType: CommandType.StoredProcedure);

                foreach (var item in result)
                {
                    periodo = new ENTPeriodo();
                    periodo.PeriodoID = item.PeriodoID;
                    periodo.NombrePeriodo = item.NombrePeriodo;
                    periodo.EstadoID = item.EstadoID;
                    periodo.AnioPeriodo = Convert.ToInt16(item.AnioPeriodo);
                    periodo.FechaInicio = Convert.ToDateTime(item.FechaInicio);
                    periodo.FechaFin = Convert.ToDateTime(item.FechaFin);
                    periodo.XDefecto = Convert.ToBoolean(item.XDefecto);
                    periodo.EstadoID = item.EstadoID;
                    periodo.TipoNotaRec = item.TipoNotaRec;
                    periodo.Orden = item.Orden;
                    periodo.UnidadRecuperacion = Convert.ToByte(item.UnidadRecuperacion);
                    periodo.ConsiderarAsistencias = Convert.ToBoolean(item.ConsiderarAsistencias);
                    // Display text made of the name followed by both dates in the current
                    // culture's short date format, in the shape "name (start - end)".
                    periodo.NombrePeriodoCompuesto = item.NombrePeriodo + " (" + Convert.ToDateTime(item.FechaInicio).ToShortDateString() + " - " + Convert.ToDateTime(item.FechaFin).ToShortDateString() + ")";

                    // TardanzasXFaltas is not copied here and keeps its default;
                    // mpObtenerPeriodoPorID fills it but leaves NombrePeriodoCompuesto unset.
                    lstResult.Add(periodo);
                }

            }

            return lstResult;
        }

        public List<ENTGetPeriodos_Result> mpObtenerPeriodosAll()
        {
            List<ENTGetPeriodos_Result> lstResult = new List<ENTGetPeriodos_Result>();
            using (IDbConnection Conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstResult = Conn.Query<ENTGetPeriodos_Result>("ups_Periodo_Get",
                    new
                    {
                        PeriodoID = 0,
                        _EmpresaID = appSession.EmpresaID

                    }, commandType: CommandType.StoredProcedure).ToList();
            }

            return lstResult;
        }

        public List<ENTPeriodo> mpObtenerPeriodosAllEntidad()
        {
            var periodos = mpObtenerPeriodosAll();

            // Mapster copies members by matching names, so a field is filled only when the result
            // type has a member of the same name; the composed name built in mpObtenerPeriodos is
            // not computed here.
            return Mapster.TypeAdapter.Adapt<List<ENTPeriodo>>(periodos);
        }


        public List<ENTPeriodo> mpObtenerPeriodosAbiertos()
        {
            var lstPeriodos = mpObtenerPeriodos();
            // Each of these lookups reloads all periods and compares EstadoID with the string
            // GetStringValue returns for the enum value.
            return lstPeriodos.Where(wx => wx.EstadoID == EnumEstadoPeriodo.Abierto.GetStringValue()).ToList();
        }

       
        public List<ENTPeriodo> mpObtenerPeriodosAbiertosXDefecto()
        {
            var lstPeriodos = mpObtenerPeriodos();
            // Both conditions must hold, so an open period not marked as default is left out, and
            // the list can be empty even when open periods exist.
            return lstPeriodos.Where(wx => wx.EstadoID == EnumEstadoPeriodo.Abierto.GetStringValue() && wx.XDefecto == true).ToList();
        }

        public List<ENTPeriodo> mpObtenerPeriodosCerrados()
        {
            var lstPeriodos = mpObtenerPeriodos();
            return lstPeriodos.Where(wx => wx.EstadoID == EnumEstadoPeriodo.Cerrado.GetStringValue()).ToList();
        }
        
        public ENTPeriodo mpObtenerPeriodoPorID(short periodoID)
        {
            List<ENTGetPeriodos_Result> lst = new List<ENTGetPeriodos_Result>();
            using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lst = sql.Query<ENTGetPeriodos_Result>("ups_Periodo_Get",
                new
                {
                    PeriodoID = periodoID,
                    _EmpresaID = appSession.EmpresaID

                }, commandType: CommandType.StoredProcedure).ToList();
            }


            // Only the first row is used, and null is returned when the procedure gives none.
            ENTPeriodo periodo = null;
            if (lst.Count > 0)
            {
                periodo = new ENTPeriodo();
                periodo.PeriodoID = lst[0].PeriodoID;
                periodo.NombrePeriodo = lst[0].NombrePeriodo;
                periodo.AnioPeriodo = Convert.ToInt16(lst[0].AnioPeriodo);
                periodo.FechaInicio = Convert.ToDateTime(lst[0].FechaInicio);
                periodo.FechaFin = Convert.ToDateTime(lst[0].FechaFin);
                periodo.XDefecto = Convert.ToBoolean(lst[0].XDefecto);
                periodo.EstadoID = lst[0].EstadoID;
                periodo.TipoNotaRec = lst[0].TipoNotaRec;
                periodo.Orden = lst[0].Orden;
                periodo.UnidadRecuperacion = Convert.ToByte(lst[0].UnidadRecuperacion);
                periodo.ConsiderarAsistencias = Convert.ToBoolean(lst[0].ConsiderarAsistencias);
                periodo.TardanzasXFaltas = Convert.ToByte(lst[0].TardanzasXFaltas);
            }

            return periodo;
        }

        public ENTPeriodo mpObtenerDatosRecuperacionPeriodo(short _PeriodoID)
        {
            return mpObtenerPeriodoPorID(_PeriodoID);
        }

        /// <summary>
        /// Clears ErrorMsg and checks every rule without stopping, so, for example, an empty name
        /// together with AnioPeriodo 0 adds two messages and the method returns false.
        /// </summary>
        public bool mlValidarDatos(ENTPeriodo _Periodo)
        {
            appSession.ErrorMsg.Clear();

            // The edit path of mpGrabarPeriodo calls ToUpper on NombrePeriodo, and this check
            // keeps that value non-null there.
            if (string.IsNullOrEmpty(_Periodo.NombrePeriodo))
            {
                appSession.ErrorMsg.Add("• Debe ingresar el Nombre del periodo");
            }

            if (_Periodo.AnioPeriodo == 0)
            {
                appSession.ErrorMsg.Add("• Debe ingresar el año del periodo " + _Periodo.NombrePeriodo);
            }

            if (_Periodo.FechaInicio == _Periodo.FechaFin)
            {
                appSession.ErrorMsg.Add("• La fecha inicio y fecha fin son iguales en el periodo " + _Periodo.NombrePeriodo + ", corrija la fecha inicio o fin del periodo.");
            }
            // An end date five days before the start adds this message, while an end date one day
            // after the start passes every date rule.
            if (_Periodo.FechaFin < _Periodo.FechaInicio)
            {
                appSession.ErrorMsg.Add("• La fecha fin es menor a la fecha inicio en el periodo" + _Periodo.NombrePeriodo +", la fecha fin debe ser mayor a la fecha de inicio.");
            }
            if (_Periodo.FechaFin == _Periodo.FechaInicio)
            {
                appSession.ErrorMsg.Add("• La fecha fin y fecha inicio son iguales en el periodo"+ _Periodo.NombrePeriodo + ", la fecha fin debe ser mayor a la fecha de inicio.");
            }

            if (appSession.ErrorMsg.Count > 0)
                return false;
            else
                return true;
        }

        public bool mpGrabarPeriodo(ENTPeriodo _Periodo)
        {
            if (mlValidarDatos(_Periodo))
            {

                using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // Opened explicitly because BeginTransaction needs an open connection; an
                    // exception from Open or BeginTransaction happens outside the try and reaches
                    // the caller.
                    conn.Open();
                    using (var tr = conn.BeginTransaction())
                    {
                        // Every call below passes transaction: tr, which SqlClient requires for
                        // commands on a connection with a pending local transaction.
                        try
                        {
                            //--Guardar periodo-------------------------------------------------------------------
                            short _PeriodoID = 0;
                            if (_Periodo.PeriodoID == 0)
                            {
                                // ExecuteScalar reads the first column of the first row as the new
                                // ID; a new period is always stored as Abierto, whatever EstadoID
                                // the entity holds.
                                _PeriodoID = conn.ExecuteScalar<short>("ups_Periodo_Grabar",
                                new
                                {
                                    NombrePeriodo = _Periodo.NombrePeriodo,
                                    AnioPeriodo = _Periodo.AnioPeriodo,
                                    FechaInicio = _Periodo.FechaInicio,
                                    FechaFin = _Periodo.FechaFin,
                                    XDefecto = _Periodo.XDefecto,
                                    EstadoID = EnumEstadoPeriodo.Abierto.GetStringValue(),
                                    _UsuarioID = appSession.UsuarioID,
                                    _SucursalID = appSession.SucursalID,
                                    _EmpresaID = appSession.EmpresaID

                                }, transaction: tr, commandType: CommandType.StoredProcedure);

                                // Convert.ToBoolean treats a null XDefecto as false, so the
                                // default-period change runs only when the flag is set, using the
                                // ID just returned.
                                if (Convert.ToBoolean(_Periodo.XDefecto))
                                {
                                    // This call runs as a stored procedure so that its parameters
                                    // are passed to it.
                                    conn.Execute("ups_CambiarPeriodoXDefecto_Editar",
                                    new
                                    {
                                        PeriodoID = _PeriodoID,
                                        _EmpresaID = appSession.EmpresaID
                                    }, transaction: tr, commandType: CommandType.StoredProcedure);
                                }
                            }
                            else
                            {

                                // Unlike the insert, the edit upper-cases the name and keeps the
                                // entity's own EstadoID.
                                conn.Execute("ups_Periodo_Editar",
                                new
                                {
                                    PeriodoID = _Periodo.PeriodoID,
                                    NombrePeriodo = _Periodo.NombrePeriodo.ToUpper(),
                                    AnioPeriodo = _Periodo.AnioPeriodo,
                                    FechaInicio = _Periodo.FechaInicio,
                                    FechaFin = _Periodo.FechaFin,
                                    XDefecto = _Periodo.XDefecto,
                                    EstadoID = _Periodo.EstadoID,
                                    _UsuarioID = appSession.UsuarioID,
                                    _EmpresaID = appSession.EmpresaID
                                }, transaction: tr, commandType: CommandType.StoredProcedure);

                                if (Convert.ToBoolean(_Periodo.XDefecto))
                                {
                                    conn.Execute("ups_CambiarPeriodoXDefecto_Editar",
                                    new
                                    {
                                        PeriodoID = _Periodo.PeriodoID,
                                        _EmpresaID = appSession.EmpresaID
                                    }, transaction: tr, commandType: CommandType.StoredProcedure);
                                }
                            }

                            //Corrimiento de todos los cursos
                            var lst = conn.ExecuteScalar<int>("Ups_PeriodoCorrimiento_Grabar",
                                new
                                {
                                    _EmpresaID = appSession.EmpresaID
                                }, transaction: tr, commandType: CommandType.StoredProcedure);

                            // The follow-up must return exactly 1; any other value, including 0
                            // when it returns no row, throws into the catch, where the rollback
                            // discards all the period changes.
                            if (lst != 1)
                                throw new Exception("No puede corregir los procesos #01-PERIODO");
                            else
                                tr.Commit();

                            return true;

                        }
                        catch (Exception ex)
                        {
                            // The inner exception's message is used when there is one; because
                            // validation cleared ErrorMsg, the list holds only this run's error.
                            if (ex.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(ex.Message);
                            }

                            tr.Rollback();
                            return false;
                        }
                        finally
                        {
                            if (tr != null)
                                tr.Dispose();
                        }
                    }
                }
            }
            // Reached only when mlValidarDatos failed, with its reasons in ErrorMsg and nothing
            // written.
            return false;
        }
        #endregion
    }
}
