/*
 * Lists, reads and saves inventory records for the company in appSession. Each call runs a stored
 * procedure through Dapper on a connection chosen by appSession.EmpresaID. The read methods differ
 * only in the procedure and the AlmacenID and SucursalID filters they pass. mpGrabarInventario
 * runs mlValidarDatos first, which empties and refills appSession.ErrorMsg. It then inserts or
 * updates depending on InventarioID, reports any failure as false and leaves the reason in
 * ErrorMsg.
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
    public class CNInventario
    {
        /// <summary>
        /// The session stored here supplies EmpresaID and UsuarioID to every query and save below.
        /// </summary>
        public CNInventario(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }

        public static List<ENTInventario> gFilasOriginales = new List<ENTInventario>();
        public static List<ENTInventario> gFilasAgregadas = new List<ENTInventario>();
        public static List<ENTInventario> gFilasModificadas = new List<ENTInventario>();
        public static List<ENTInventario> gFilasEliminadas = new List<ENTInventario>();

        private AppSession _appSession;

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }


        /// <summary>
        /// Metodo que obtiene la relacion de todos los inventarios en BD
        /// </summary>
        /// <returns></returns>
        public List<ENTGetInventarioAll_Result> mpObtenerInventarioAll()
        {
            // Both filters are passed as 0, so only EmpresaID narrows the call. The rows are
            // materialized by ToList before the connection is disposed.
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                return conn.Query<ENTGetInventarioAll_Result>("sp_Inventario_PaQuery"
                    , new
                    {
                        AlmacenID = 0,
                        SucursalID = 0,
                        EmpresaID = appSession.EmpresaID,
                    }, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Metodo que obtiene el ENTInventario activo de la sucursal
        /// </summary>
        /// <returns></returns>
        public ENTGetInventarioActivoXSucursal_Result mpObtenerInventarioActivoXSucursal(Int16 sucursalID)
        {
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // QuerySingleOrDefault returns the type's default value when the procedure yields
                // no row. It throws when more than one row comes back, and nothing here catches
                // that.
                return conn.QuerySingleOrDefault<ENTGetInventarioActivoXSucursal_Result>("sp_Inventario_Get_InventarioActivo", new
                {
                    SucursalID = sucursalID,
                    EmpresaID = appSession.EmpresaID                                             
                }, commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Metodo que obtiene la relacion de todos los inventarios en BD
        /// </summary>
        /// <returns></returns>
        public List<ENTGetInventarioAll_Result> mpObtenerInventarioXAlmacen(Int16 _AlmacenID)
        {
            using (SqlConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {

                // The warehouse ID is passed in the AlmacenID parameter while SucursalID is 0.
                // Rows whose EstadoID equals the Inactivo state code as a string are dropped in
                // memory after the query.
                return conn.Query<ENTGetInventarioAll_Result>("sp_Inventario_PaQuery"
                    , new
                    {
                        AlmacenID = _AlmacenID,
                        SucursalID = 0,
                        EmpresaID = appSession.EmpresaID,
                    }, commandType: CommandType.StoredProcedure).ToList().Where(o => o.EstadoID != Convert.ToString((int)CNEnumeraciones.enEstados.Inactivo)).ToList();
            }
                
        }

        /// <summary>
        /// Metodo para Validar Datos
        /// </summary>
        /// <param name="_Inventario"></param>
        /// <returns></returns>
        public bool mlValidarDatos(ENTInventario _Inventario)
        {
            appSession.ErrorMsg.Clear();
            if (string.IsNullOrEmpty(_Inventario.SucursalID.ToString()))
            {
                appSession.ErrorMsg.Add("Debe registrar la Sucursal.");
            }
            if (string.IsNullOrEmpty(_Inventario.AlmacenID.ToString()))
            {
                appSession.ErrorMsg.Add("Debe registrar el Almacén.");
            }
            // A null Descripcion is treated as an empty one.
            if ((_Inventario.Descripcion ?? string.Empty).Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Debe registrar la descripción del Almacén.");
            }
            // Every check runs before this point, so ErrorMsg lists all failing fields together.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Metodo que Graba un registro de ENTInventario en la tabla Inventario
        /// </summary>
        /// <param name="_Inventario"></param>
        /// <param name="_Proceso"></param>
        /// <returns></returns>
        public bool mpGrabarInventario(ENTInventario _Inventario, CNEnumeraciones.enProcesos _Proceso)
        {
            // A false from validation and a false from the catch below look the same to the
            // caller; only the contents of ErrorMsg tell them apart.
            if (!mlValidarDatos(_Inventario)) //Validando datos de entrada
            {
                return false;
            }

            try
            {
                // Convert.ToByte on AlmacenID throws an OverflowException for values outside 0 to
                // 255, such as 300. The catch turns that into a message and a false result.
                using (SqlConnection cn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // An InventarioID of 0 means insert. The insert always stores the Elaboracion
                    // state code as a string and returns no ID, so the caller's object keeps
                    // InventarioID 0. The update passes the entity's own EstadoID and
                    // ProcesoInventarioID instead.
                    if (_Inventario.InventarioID == 0)
                    {
                        //Inserta el registro.
                        cn.Execute("sp_Inventario_Insert"
                           , new
                           {
                               Descripcion = _Inventario.Descripcion,
                               AlmacenID = Convert.ToByte(_Inventario.AlmacenID),
                               SucursalID = _Inventario.SucursalID,
                               FechaInventario = _Inventario.FechaInventario,
                               EstadoID = Convert.ToString((int)CNEnumeraciones.enEstados.Elaboracion),
                               UsuarioID = appSession.UsuarioID //Requerido
                               , EmpresaID = appSession.EmpresaID
                           }, commandType: CommandType.StoredProcedure);
                    }
                    else
                    {
                        //Actualiza el registro.
                        cn.Execute("sp_Inventario_Update"
                            , new
                            {
                                InventarioID = _Inventario.InventarioID,
                                Descripcion = _Inventario.Descripcion,
                                AlmacenID = Convert.ToByte( _Inventario.AlmacenID),
                                SucursalID = _Inventario.SucursalID,
                                FechaInventario = _Inventario.FechaInventario,
                                EstadoID = _Inventario.EstadoID,                                
                                ProcesoInventarioID = _Inventario.ProcesoInventarioID,  
                                UsuarioID = appSession.UsuarioID, //Requerido
                                EmpresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);
                    }

                    // Reached after either branch finishes; returning inside the using block still
                    // disposes the connection.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Controlando error Original y Personalizado
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                // The inner exception's message is preferred when there is one, so the caller sees
                // the database error rather than its wrapper.
                return false;
            }
        }


    }
}
