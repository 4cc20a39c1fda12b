/*
 * Lists, deletes, validates and saves the links between a policy and its insured students through
 * stored procedures called with Dapper. Each call opens a fresh SqlConnection from the session's
 * EmpresaID. The AppSession supplies user, branch and company ids and a shared ErrorMsg list.
 * Validation clears and refills that list, and a failed delete or save adds one message to it, so
 * a false return means the reasons are in ErrorMsg.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Linq;

namespace AppNeg
{
    public class CNPolizaAlumno
    {
        private PeldeZa.AppSession _appSession;
        public CNPolizaAlumno(PeldeZa.AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        public PeldeZa.AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }
        public List<PeldeZa.ENTGetPolizaAlumno_Result> mpObtenerAlumnosPorPoliza(short _PolizaID)
        {
            // Zero is passed for the link id and the student id, so the only key sent is the
            // policy id; EmpresaID is passed under its own property name.
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                return db.Query<PeldeZa.ENTGetPolizaAlumno_Result>("pObtenerPolizaAlumno", new {_PolizaAlumnoID = 0, _PolizaID, _AlumnoID = 0, appSession.EmpresaID }, commandType: CommandType.StoredProcedure).ToList();
        }
        /// <summary>
        /// Links are keyed by an int id, while policies use a short id. Only an exception makes
        /// this return false.
        /// </summary>
        public Boolean mlEliminarPolizaAlumno(int _PolizaAlumnoID)
        {
            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    db.Execute("pBorrarPolizaAlumno", new { _PolizaAlumnoID }, commandType: CommandType.StoredProcedure);
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        public Boolean mlValidarDatos(PeldeZa.ENTPolizaAlumno _PolizaAlumno)
        {
            appSession.ErrorMsg.Clear();
            // An AlumnoID of 0 means no student was chosen.
            if (_PolizaAlumno.AlumnoID== 0)
            {
                appSession.ErrorMsg.Add("Falta alumno asegurado.");
            }
            // Trim makes a certificate number made only of spaces count as missing.
            if (_PolizaAlumno.NroCertificado.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Falta el nro. de poliza en caso de ya tener una.");
            }
            // The dates are compared as short date strings, so the time of day is ignored. For
            // example, a start and end on the same day at 08:00 and 17:00 are rejected, while an
            // end date before the start date passes.
            if (_PolizaAlumno.FechaInicio.Value.ToShortDateString() == _PolizaAlumno.FechaFin.Value.ToShortDateString())
            {
                appSession.ErrorMsg.Add("La vigencia esta mal colocada. Verificar fechas.");
            }
            
            // All three checks always run, so every problem is reported at once.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// This returns a bool rather than the entity, and it does not read back a new id. After an
        /// insert the object still has PolizaAlumnoID 0, so saving the same object again inserts
        /// again.
        /// </summary>
        public Boolean mpGrabarDatos(PeldeZa.ENTPolizaAlumno _PolizaAlumno)
        {
            if (mlValidarDatos(_PolizaAlumno))
            {
                try
                {
                    // PolizaAlumnoID 0 selects the insert procedure, and any other value selects
                    // the update.
                    if (_PolizaAlumno.PolizaAlumnoID == 0)
                    {
                        using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                            db.Execute("pGrabarPolizaAlumno", new
                            {_PolizaAlumno.PolizaID,
                            _PolizaAlumno.AlumnoID,
                            _PolizaAlumno.NroCertificado,
                            _PolizaAlumno.FechaInicio,
                            _PolizaAlumno.FechaFin,
                             _PolizaAlumno.Observaciones,
                            _UsuarioID = appSession.UsuarioID,
                            _SucursalID = appSession.SucursalID,
                            _LenguajeID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                    }
                    else
                    {
                        // The update sends the link id along with the same editable fields but no
                        // SucursalID, so the branch recorded at insert is not resent.
                        using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                            db.Execute("pActualizarPolizaAlumno", new
                            { _PolizaAlumno.PolizaAlumnoID,
                            _PolizaAlumno.PolizaID,
                            _PolizaAlumno.AlumnoID,
                            _PolizaAlumno.NroCertificado,
                            _PolizaAlumno.FechaInicio,
                            _PolizaAlumno.FechaFin,
                             _PolizaAlumno.Observaciones,
                            _UsuarioID = appSession.UsuarioID,
                            _LenguajeID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                    } return true;
                }
                catch (Exception ex)
                {
                    // As in the other methods, one message is added: the inner exception's text if
                    // it has one, otherwise the outer one.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
