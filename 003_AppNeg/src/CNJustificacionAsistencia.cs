/*
 * Reads absence-justification requests and the subjects a student missed, for the company in
 * appSession. The three mpObtenerAlumnosConJustificaciones variants call the same procedure,
 * sp_Tramite_PaQuery_Inasistencia. They differ only in which of PeriodoID, CarreraID, SemestreID
 * and AlumnoID they fill, and pass 0 for the rest and an empty DetallesTramite. The last method
 * removes the time of day from its date range before querying. None of the methods catches
 * exceptions, so connection and procedure errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNJustificacionAsistencia
    {
        /// <summary>
        /// Constructor que setea la sesion de la aplicacion
        /// </summary>
        /// <param name="sessionApp"></param>
        public CNJustificacionAsistencia(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        private AppSession _appSession;
        /// <summary>
        /// Propiedad que devuelve la sesion de la aplicacion se utiliza para obtener la cadena de conexion a las BD
        /// </summary>
        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        /// <summary>
        /// Metodo que devuelve registros de la tabla Tramite
        /// </summary>
        /// <returns>Lista de Tramites</returns>
        public List<ENTGetTramiteInasistencia_Result> mpObtenerAlumnosConJustificaciones(Int32 _AlumnoID, Int16 _PeriodoID)
        {
            // Rows are added to a fresh list, so when the procedure returns nothing the result is
            // an empty list, never null.
            List<ENTGetTramiteInasistencia_Result> lstTramite = new List<ENTGetTramiteInasistencia_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Filters by student and period only: CarreraID and SemestreID are passed as 0.
                lstTramite.AddRange(conn.Query<ENTGetTramiteInasistencia_Result>("sp_Tramite_PaQuery_Inasistencia"
                , new
                {
                    TramiteID = 0,
                    PeriodoID = _PeriodoID,
                    CarreraID = 0,
                    SemestreID = 0,
                    TipoTramiteID = 0,
                    DetallesTramite = string.Empty,
                    AlumnoID = _AlumnoID,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList());
            }

            return lstTramite;
        }

        /// <summary>
        /// Metodo que devuelve registros de la tabla Tramite
        /// </summary>
        /// <returns>Lista de Tramites</returns>
        public List<ENTGetTramiteInasistencia_Result> mpObtenerAlumnosConJustificaciones(Int16 _PeriodoID, Int16 _CarreraID, byte _SemestreID)
        {
            List<ENTGetTramiteInasistencia_Result> lstTramite = new List<ENTGetTramiteInasistencia_Result>();
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID))) 
            {
                // This method opens the connection explicitly, while the others let Dapper open
                // it. In both cases the using block closes it.
                conn.Open();
                // AlumnoID is 0 here, so the filter is the period, career and semester instead of
                // a single student.
                lstTramite = conn.Query<ENTGetTramiteInasistencia_Result>("sp_Tramite_PaQuery_Inasistencia"
                , new
                {
                    TramiteID = 0,
                    PeriodoID = _PeriodoID,
                    CarreraID = _CarreraID,
                    SemestreID = _SemestreID,
                    TipoTramiteID = 0,
                    DetallesTramite = string.Empty,
                    AlumnoID = 0,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }

            return lstTramite;
        }


        /// <summary>
        /// Metodo que devuelve registros de la tabla Tramite
        /// </summary>
        /// <returns>Lista de Tramites</returns>
        public List<ENTGetTramiteInasistencia_Result> mpObtenerAlumnosConJustificacionesPeriodoCarrera(Int32 _AlumnoID, Int16 _PeriodoID,Int16 _CarreraID)
        {
            // Combines the filters of the two methods above: student, period and career, with
            // SemestreID passed as 0.
            List<ENTGetTramiteInasistencia_Result> lstTramite = new List<ENTGetTramiteInasistencia_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstTramite.AddRange(conn.Query<ENTGetTramiteInasistencia_Result>("sp_Tramite_PaQuery_Inasistencia"
                , new
                {
                    TramiteID = 0,
                    PeriodoID = _PeriodoID,
                    CarreraID = _CarreraID,
                    SemestreID = 0,
                    TipoTramiteID = 0,
                    DetallesTramite = string.Empty,
                    AlumnoID = _AlumnoID,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList());
            }

            return lstTramite;
        }

        /// <summary>
        /// Metodo que devuelve registros de la tabla Tramite
        /// </summary>
        /// <returns>Lista de Tramites</returns>
        public List<ENTGetMateriasConAusenciaPorAlumnoFecha_Result> mpObtenerMateriasConAusenciasParaJustificar(Int32 _AlumnoID, Int16 _CarreraID, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // Formatting to a short date and parsing it back drops the time of day, so a
            // FechaHasta of 5 pm becomes midnight of the same day. Both steps use the current
            // culture, which keeps the round trip consistent.
            DateTime lsCurrentFechaDesde = Convert.ToDateTime(_FechaDesde.ToShortDateString());
            DateTime lsCurrentFechaHasta = Convert.ToDateTime(_FechaHasta.ToShortDateString());
            List<ENTGetMateriasConAusenciaPorAlumnoFecha_Result> lstTramite = new List<ENTGetMateriasConAusenciaPorAlumnoFecha_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The trimmed dates are sent as the range bounds, together with the student and
                // career filters.
                lstTramite.AddRange(conn.Query<ENTGetMateriasConAusenciaPorAlumnoFecha_Result>("sp_Asistencia_PaQuery_MateriasConAusenciasPorAlumnoFecha"
                , new
                {
                    AlumnoID = _AlumnoID,
                    CarreraID = _CarreraID,
                    FechaDesde = lsCurrentFechaDesde,
                    FechaHasta = lsCurrentFechaHasta,
                    EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList());
            }

            return lstTramite;
        }
    }
}
