/*
 * Loads the color-coded availability schedule rows for one teacher and period from a stored
 * procedure on a per-company connection built from the session, and returns them as a list.
 */
using PeldeZa;
using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace AppNeg
{
    public class CNHorarioDisponibilidadColor
    {
        AppSession appSystem;
        List<ENTGetHorarioPersonal_Result> lstHorarios= new List<ENTGetHorarioPersonal_Result>();
        public CNHorarioDisponibilidadColor(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public AppSession appSession { get => appSystem; set => appSystem = value; }
        #region OBTENER

        public List<ENTGetHorarioDisponibilidadColor_Result> mpObtenerHorarioDisponibilidadColor(short _PeriodoID,int _DocenteID)
        {
           
                // The using block disposes the connection even though the method returns from
                // inside it. An empty result yields an empty list.
                using (var con = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    con.Open();
                    // _PeriodoID and _DocenteID are sent as procedure parameters to filter the
                    // result, and exceptions are not caught here.
                    return con.Query<ENTGetHorarioDisponibilidadColor_Result>("usp_get_HorarioDisponibilidadColor_new", new { PeriodoID = _PeriodoID, DocenteID = _DocenteID }, commandType: CommandType.StoredProcedure).ToList();
                }
           
        }
        #endregion
    }
}
