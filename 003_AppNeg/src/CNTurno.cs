/*
 * Loads shift rows for the session's company through the usp_GetTurnoAll stored procedure, keeps
 * those whose EstadoID is "1", and copies each into an ENTTurno with its start and end times
 * converted to DateTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNTurno
    {
        private AppSession _appSession;
        public CNTurno(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        public List<ENTTurno> mpObtenerTurnosAll()
        {
            List<ENTTurno> listaTurno = new List<ENTTurno>();
            List<ENTGetTurnoAll_Result> listaTurnoAll = new List<ENTGetTurnoAll_Result>();
            // A new connection is built per call from the session's EmpresaID; Dapper opens it for
            // the query and the using block disposes it.
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                listaTurnoAll = db.Query<ENTGetTurnoAll_Result>("usp_GetTurnoAll",
                    new { IDIOMA_ID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure // To say if string is a raw SQL or stored procedure
                ).ToList();

            }
            // Filtering happens in memory, after every row has been fetched from the procedure.
            listaTurnoAll = listaTurnoAll.Where(p => p.EstadoID == "1").ToList<ENTGetTurnoAll_Result>();

            foreach (ENTGetTurnoAll_Result _turno in listaTurnoAll)
            {
                ENTTurno turno = new ENTTurno();
                turno.TurnoID = _turno.TurnoID;
                turno.NombreTurno = _turno.NombreTurno;
                turno.HoraInicio = Convert.ToDateTime(_turno.HoraInicio);
                turno.HoraFin = Convert.ToDateTime(_turno.HoraFin);
                turno.EstadoID = _turno.EstadoID;
                listaTurno.Add(turno);
            }

            // Only EstadoID "1" remains at this point, so this stable sort leaves the rows in the
            // order the procedure returned them.
            listaTurno = listaTurno.OrderBy(p => p.EstadoID).ToList<ENTTurno>();

            return listaTurno;
        }
    }
}
