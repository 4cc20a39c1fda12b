/*
 * Reads and saves the salary records of one staff member through stored procedures, on the
 * connection chosen for the session's company. Saving first runs the field checks, which empty the
 * session's ErrorMsg list and refill it, so after a false result a caller reads the reasons there.
 * Database exceptions are added to the same list. A record whose PersonalSueldoID is zero is
 * inserted, and any other is updated. The session passed to the constructor supplies the company,
 * branch and error list for every call.
 */
namespace AppNeg
{
    using System.Collections.Generic;
    using System.Linq;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using PeldeZa;
    using Dapper;
    using static CNEnumeraciones;
    using System.Transactions;

    public class CNPersonalSueldo
    {


        /// <summary>
        /// Backing field of appSession, from which the methods read EmpresaID, SucursalID and
        /// ErrorMsg.
        /// </summary>
        PeldeZa.AppSession _appSession;

        public CNPersonalSueldo(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public PeldeZa.AppSession appSession
        {
            get
            {
                return _appSession;
            }
            set
            {
                _appSession = value;
            }
        }

        /// <summary>
        /// Returns every row the GetSueldoDePersonal procedure yields for this person within the
        /// session's company; the connection exists only for this query and is disposed when the
        /// using block ends.
        /// </summary>
        public List<ENTPersonalSueldo> mpObtenerSueldoDePersonal(int _PersonalID)
        { 
            var result = new List<ENTPersonalSueldo>();
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var @params = new { PersonalID = _PersonalID, EmpresaID = appSession.EmpresaID };
                result = db.Query<ENTPersonalSueldo>("GetSueldoDePersonal", @params, commandType: CommandType.StoredProcedure).ToList();
            }
            return result;
        } 


        public bool mlValidarDatos(ENTPersonalSueldo _PersonalSueldo)
        {
            // Messages left by earlier calls are discarded here, and every check below runs
            // instead of stopping at the first, so one call can report several missing fields
            // together.
            appSession.ErrorMsg.Clear();

            if (_PersonalSueldo.PersonalID == 0)
            {
                appSession.ErrorMsg.Add("Se debe escoger un Persona");
            }

            // The condition treats "-1" or null as not chosen, while the salary type below treats
            // an empty string or null as not chosen.
            if (_PersonalSueldo.TipoCondicionID == "-1" || _PersonalSueldo.TipoCondicionID == null)
            {
                appSession.ErrorMsg.Add("Se debe escoger una condición");
            }

            if (_PersonalSueldo.TipoSueldoID == string.Empty || _PersonalSueldo.TipoSueldoID == null)
            {
                appSession.ErrorMsg.Add("Se debe escoger un tipo de sueldo");
            }

            
            if (_PersonalSueldo.MontoSueldo == 0)
            {
                appSession.ErrorMsg.Add("El monto del sueldo debe ser mayor a cero");
            }

            // The result depends only on whether any check above added a message.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool mpGrabarSueldoPersonal(ENTPersonalSueldo _PersonalSueldo)
        {
            // Validation runs outside the try, so a rejected record returns false with its
            // messages in ErrorMsg and the database is never opened.
            if (mlValidarDatos(_PersonalSueldo))
            {
                try
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // New records get the fixed state "H" and the session's branch; updates
                        // send the record's own EstadoID and no branch at all.
                        if (_PersonalSueldo.PersonalSueldoID == 0) //--INSERTAR SUELDO PERSONAL
                        {
                            var params_ = new
                            {
                                PersonalID = _PersonalSueldo.PersonalID,
                                RolID = _PersonalSueldo.RolID,
                                TipoSueldoID = _PersonalSueldo.TipoSueldoID,
                                TipoCondicionID = _PersonalSueldo.TipoCondicionID,
                                MontoSueldo = _PersonalSueldo.MontoSueldo,
                                EstadoID = "H",
                                SucursalID = appSession.SucursalID,
                                EmpresaID = appSession.EmpresaID
                            };
                            db.Execute("InsertarPersonalSueldo", params_, commandType: CommandType.StoredProcedure); 
                        }
                        else //--ACTUALIZAR SUELDO PERSONAL
                        {
                            var params_ = new
                            {
                                PersonalSueldoID = _PersonalSueldo.PersonalSueldoID,
                                PersonalID = _PersonalSueldo.PersonalID,
                                RolID = _PersonalSueldo.RolID,
                                TipoSueldoID = _PersonalSueldo.TipoSueldoID,
                                TipoCondicionID = _PersonalSueldo.TipoCondicionID,
                                MontoSueldo = _PersonalSueldo.MontoSueldo,
                                EstadoID = _PersonalSueldo.EstadoID,
                                EmpresaID = appSession.EmpresaID
                            };
                            db.Execute("ActualizarPersonalSueldo", params_, commandType: CommandType.StoredProcedure);
                        }

                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // Prefers the inner exception's message and falls back to the outer one when
                    // there is no inner exception.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);

                    return false;
                }

            }
            return false;
        }

    }
}
