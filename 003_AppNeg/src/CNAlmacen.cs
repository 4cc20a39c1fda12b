/*
 * Reads and saves warehouse records for the company held in the session, opening a new SQL Server
 * connection for each call and running stored procedures through Dapper.
 * mpObtenerAlmacenesXSucursal builds on the full list from mpObtenerAlmacenes and filters it in
 * memory. mpGrabarAlmacen runs mlValidarDatos first and then chooses an insert or an update.
 * Validation and save failures are appended to the session's ErrorMsg list and signalled by a
 * false return.
 */
using PeldeZa;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static AppNeg.CNEnumeraciones;

namespace AppNeg
{
    public class CNAlmacen
    {
        AppSession session;

        public CNAlmacen(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return session;
            }
            set
            {
                session = value;
            }
        }

        public List<ENTGetAlmacenAll_Result> mpObtenerAlmacenes()
        {
            List<ENTGetAlmacenAll_Result> col = new List<ENTGetAlmacenAll_Result>();
            // The connection string is chosen by the session's EmpresaID. The using block disposes
            // the connection even when the query throws, and exceptions from the query are not
            // caught here.
            using (IDbConnection dbConn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                col = dbConn.Query<ENTGetAlmacenAll_Result>("SP_WayOutputGetPlace", new { EmpresaID = appSession.EmpresaID },
                    commandType: CommandType.StoredProcedure).ToList();
            }
            return col;
        }

        public List<ENTAlmacen> mpObtenerAlmacenesXSucursal(short _SucursalID)
        {
            ENTAlmacen ent;
            // Every warehouse of the company is loaded before filtering, so each call costs a full
            // query. A branch with no warehouses yields an empty list.
            var col1 = (from l in mpObtenerAlmacenes() where l.SucursalID == _SucursalID select l).ToList();

            List<ENTAlmacen> col2 = new List<ENTAlmacen>();

            foreach (var item in col1)
            {
                ent = new ENTAlmacen();
                ent.AlmacenID = item.AlmacenID;
                ent.NombreAlmacen = item.NombreAlmacen;
                // A branch ID outside -32768..32767, such as 40000, makes Convert.ToInt16 throw
                // OverflowException.
                ent.SucursalID = Convert.ToInt16(item.SucursalID);
                col2.Add(ent);
            }
            return col2;
        }

        /// <summary>
        /// The result depends on the whole ErrorMsg count, so messages already in the list from
        /// earlier calls also make this return false. A null NombreAlmacen throws on Trim.
        /// </summary>
        public bool mlValidarDatos(ENTAlmacen _Almacen)
        {

            if (_Almacen.NombreAlmacen.Trim() == String.Empty)
            {
                appSession.ErrorMsg.Add("El campo nombre del almacén no puede estar vacío.");
            }

            if (_Almacen.SucursalID == 0)
            {
                appSession.ErrorMsg.Add("Debe seleccionar una sucursal.");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        public bool mpGrabarAlmacen(ENTAlmacen _Almacen, enProcesos _Proceso)
        {
            if (mlValidarDatos(_Almacen) == true)
            {
                try
                {
                    using (IDbConnection dbConnection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // An AlmacenID of zero marks a new warehouse. It is inserted with EstadoID
                        // fixed to "E", while an edit passes the caller's EstadoID. The name is
                        // upper-cased in both cases.
                        if (_Almacen.AlmacenID == 0)
                        {
                            var parametros = new
                            {
                                _Almacen.SucursalID,
                                NombreAlmacen = _Almacen.NombreAlmacen.ToUpper(),
                                _Almacen.PersonalIDEncargado,
                                EstadoID = "E",
                                appSession.EmpresaID,
                                appSession.UsuarioID
                            };

                            dbConnection.Execute("wy.SP_AlmacenAdd", parametros, commandType: CommandType.StoredProcedure);
                        }
                        else
                        {
                            var parametros = new
                            {
                                _Almacen.AlmacenID,
                                _Almacen.SucursalID,
                                NombreAlmacen = _Almacen.NombreAlmacen.ToUpper(),
                                _Almacen.PersonalIDEncargado,
                                _Almacen.EstadoID,
                                appSession.EmpresaID,
                                appSession.UsuarioID
                            };

                            dbConnection.Execute("wy.SP_AlmacenEdit", parametros, commandType: CommandType.StoredProcedure);
                        }

                    }

                    return true;

                }
                catch (Exception ex)
                {
                    // The inner exception's message is preferred when there is one, since it
                    // usually carries the database error text.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return false;
                }
            }
            return false;
        }
    }


}
