/*
 * Reads and saves the title and resolution-number records of pensum cycles through stored
 * procedures run with Dapper, on a connection picked by appSession.EmpresaID. Each method opens
 * its own SqlConnection and builds its result with ToList before the using block disposes the
 * connection. None of the methods catches exceptions, so database errors reach the caller.
 * mpGrabarNombreModulo reports missing input through its returned string, not through
 * appSession.ErrorMsg.
 */
using System;
using System.Collections.Generic;
using PeldeZa;
using System.Data.SqlClient;
using Dapper;
using System.Data;
using System.Linq;

namespace AppNeg
{
    public class CNPensunDetalleCiclo
    {
        public static List<ENTPensunDetalleCiclo> gListNombreModulo;
        #region Miembros de acceso 

        /// <summary>
        /// Backing field for appSession, whose EmpresaID picks the connection and whose user and
        /// branch IDs are sent with each save.
        /// </summary>
        private AppSession cmAppSession;

        public AppSession appSession
        {
            get { return cmAppSession; }
            set { cmAppSession = value; }
        }

        #endregion

        #region Constructores

        public CNPensunDetalleCiclo(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        #region Métodos
        
        /// <summary>
        /// Returns every row the procedure gives for the session's company; the list is fully read
        /// before the connection is disposed.
        /// </summary>
        public List<ENTGetPensunDetalleCicloAll_Result> mpObtenerNombreEtapaAll()
        {
            using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return sql.Query<ENTGetPensunDetalleCicloAll_Result>("Ups_PensunDetalleCicloNombreEtapa_Get",
                    new
                    {
                        _EmpresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        
        /// <summary>
        /// Both filters go to the procedure together with the company ID, so the rows are narrowed
        /// in the database, not in memory.
        /// </summary>
        public List<ENTGetPensunDetalleCicloXCarreraYSemestre_Result> mpObtenerPensumDetalleCiclo(short _CarreraID, byte _SemestreID)
        {
            using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return sql.Query<ENTGetPensunDetalleCicloXCarreraYSemestre_Result>("ups_Pensun_DetalleCiclo_Get",
                new
                {
                    CarreraID = _CarreraID,
                    SemestreID = _SemestreID,
                    _EmpresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

       
        /// <summary>
        /// Returns a message only when the title is blank; when EspecialidadID is 0, nothing is
        /// saved and the result is still an empty string, the same as after a successful save.
        /// </summary>
        public string mpGrabarNombreModulo(ENTPensunDetalleCiclo _NombreModulo)
        {

            string _Restult = string.Empty;
            if (_NombreModulo.EspecialidadID != 0 && _NombreModulo.EspecialidadID != 0)
            {
                // The check is made on the entered Titulo text.
                if (!string.IsNullOrWhiteSpace(Convert.ToString(_NombreModulo.Titulo)))
                {

                    using (var sql = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {

                        // A PensunDetalleCicloID of 0 inserts a new row with all its keys; any
                        // other value edits that row.
                        if (_NombreModulo.PensunDetalleCicloID == 0)
                        {
                            sql.Execute("ups_Pensun_DetalleCiclo_Grabar",
                            new
                            {
                                PensunID = _NombreModulo.PensunID,
                                EspecialidadID = _NombreModulo.EspecialidadID,
                                CicloID = _NombreModulo.CicloID,
                                Titulo = _NombreModulo.Titulo,
                                NroResolucion = _NombreModulo.NroResolucion,
                                PlanCurricularID = _NombreModulo.PlanCurricularID,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            // The edit sends only Titulo and NroResolucion, so changes to
                            // PensunID, EspecialidadID, CicloID or PlanCurricularID on an existing
                            // row are not saved.
                            sql.Execute("ups_Pensun_DetalleCiclo_Editar",
                            new
                            {
                                PensunDetalleCicloID = _NombreModulo.PensunDetalleCicloID,
                                Titulo = _NombreModulo.Titulo,
                                NroResolucion = _NombreModulo.NroResolucion,
                                _UsuarioID = appSession.UsuarioID,
                                _EmpresaID = appSession.EmpresaID

                            }, commandType: CommandType.StoredProcedure);
                        }
                    }


                }
                else
                {
                    _Restult = "Debe ingresar datos";
                }

            }


            return _Restult;
        }

        #endregion
    }
}
