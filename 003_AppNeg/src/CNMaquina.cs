/*
 * Reads and saves machine records for the session's company by calling stored procedures through
 * Dapper. Each call opens its own SQL connection, using the connection string that CNConexiones
 * builds from appSession.EmpresaID. Saving runs validation first, which adds messages to
 * appSession.ErrorMsg. It then inserts when MaquinaID is 0 and updates otherwise. Database
 * exceptions are not thrown to the caller: they become an ErrorMsg entry and a false result.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppNeg
{
    public class CNMaquina
    {

        /// <summary>
        /// The session is shared with the caller. Company, user and branch IDs are read from it,
        /// and error messages are appended to its ErrorMsg list.
        /// </summary>
        public CNMaquina(AppSession sessionApp) { appSession = sessionApp; }

        private AppSession _appSession;
        public AppSession appSession { get { return _appSession; } set { _appSession = value; } }

        public List<ENTGetMaquinasAll_Result> mpObtenerMaquiasAll()
        {
            List<ENTGetMaquinasAll_Result> lstMaquinasAll = new List<ENTGetMaquinasAll_Result>();
            using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                lstMaquinasAll.AddRange(connection.Query<ENTGetMaquinasAll_Result>("USPGetMaquinasAll", commandType: System.Data.CommandType.StoredProcedure).ToList());
            }
            return lstMaquinasAll;
        }


        /// <summary>
        /// Adds one message for each failed check and returns true only when ErrorMsg ends up
        /// empty. The list is not cleared here, so messages already in it from earlier calls also
        /// make this return false.
        /// </summary>
        public bool mlValidarDatos(ENTMaquina _Maquina)
        {
            if (_Maquina.NombreMaquina == string.Empty) { appSession.ErrorMsg.Add("El Nombre de Máquina es incorrecto!"); }
            if (_Maquina.MarcaID == 0) { appSession.ErrorMsg.Add("Seleccione una marca!"); }
            if (_Maquina.ModeloID == 0) { appSession.ErrorMsg.Add("Seleccione un modelo!"); }
            if (appSession.ErrorMsg.Count > 0) { return false; } else { return true; }
        }

        public bool mpGrabarMaquina(ENTMaquina _Maquina)
        {
            try
            {
                if (mlValidarDatos(_Maquina))
                {
                    using (var connection = new System.Data.SqlClient.SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // A MaquinaID of 0 marks a new machine. Only the insert sends the branch
                        // and company IDs; the update sends just the machine fields and the user.
                        if (_Maquina.MaquinaID == 0)
                        {
                            connection.Execute("USPInsertarMaquina", new
                            {
                                NombreMaquina = _Maquina.NombreMaquina, MarcaID = _Maquina.MarcaID, ModeloID = _Maquina.ModeloID,
                                UsuarioWeb = appSession.UsuarioID,Sucursal= appSession.SucursalID, empresaid= appSession.EmpresaID
                            },
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                        else
                        {
                            connection.Execute("USPModificarMaquina", new
                            {
                                MaquinaID = _Maquina.MaquinaID, NombreMaquina = _Maquina.NombreMaquina,
                                MarcaID = _Maquina.MarcaID, ModeloID = _Maquina.ModeloID, UsuarioWeb = appSession.UsuarioID
                            },
                            commandType: System.Data.CommandType.StoredProcedure);
                        }
                    }
                    return true;
                }
                else { return false; }
            }
            catch (Exception ex)
            {
                // The inner exception's message is preferred when one exists, so the caller reads
                // the underlying error rather than the wrapper's.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }
    }
}
