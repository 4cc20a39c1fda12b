/*
 * Reads, updates, deletes and inserts plan-session recipe rows through SQL Server stored
 * procedures called with Dapper. Each call opens its own connection, using a connection string
 * chosen from the session's EmpresaID. The shared AppSession supplies EmpresaID and UsuarioID for
 * parameters. It also collects failure messages in ErrorMsg, so callers check a write method's
 * bool result and then read ErrorMsg. The detailed read calls
 * CNReceta.mpActualizarPreciosEnRecetas first, then loads session recipes and their detail lines
 * on one open connection and flattens them into one row per detail line.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using System;
using System.Data;
using AppNeg;
using PeldeZa;

namespace AppNeg {
    public class CNPlanSesion
    {
        /// <summary>
        /// Backing field for appSession; every method reads EmpresaID through that property.
        /// </summary>
        AppSession appSession1;

        /// <summary>
        /// Stores the session that all methods share; a null session makes the first
        /// appSession.EmpresaID access throw.
        /// </summary>
        public CNPlanSesion(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession { get => appSession1; set => appSession1 = value; }

        /// <summary>
        /// Returns the rows of USP_GetPlanSesionReceta unchanged and in the order the procedure
        /// returns them; Dapper opens and closes the connection itself because it is passed closed.
        /// </summary>
        public List<ENTGetPlanSesionReceta_Result> mpObtenerSesiones(short carreraID
                                                                   , short materiaID
                                                                   , short sucursalID
                                                                   , byte nroSesion)
        {
            var list = new List<ENTGetPlanSesionReceta_Result>();
            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Property names become the procedure's parameter names; EmpresaID always comes
                // from the session, not from the caller.
                var param = new
                {
                    CarreraID = carreraID
                    ,
                    MateriaID = materiaID
                    ,
                    SucursalID = sucursalID
                    ,
                    NroSesion = nroSesion
                    ,
                    EmpresaID = appSession.EmpresaID
                };

                list = conn.Query<ENTGetPlanSesionReceta_Result>("[dbo].[USP_GetPlanSesionReceta]", param, commandType: CommandType.StoredProcedure).ToList();

            }

            return list;
        }

        /// <summary>
        /// Joins each session recipe row to its detail lines by RecetaID. Recipes with 3 and 2
        /// detail lines give 5 rows, and a recipe with no detail lines adds no row at all.
        /// </summary>
        public List<ENTGetPlanSesionReceta_Result> mpObtenerSesionesConDetalleReceta(short carreraID
                                                                   , short materiaID
                                                                   , short sucursalID
                                                                   , byte nroSesion)
        {
            CNReceta CNReceta = new CNReceta(appSession);
            // Runs before this method opens its own connection, through a separate CNReceta that
            // shares the same session.
            CNReceta.mpActualizarPreciosEnRecetas();

            List<ENTGetPlanSesionReceta_Result> listSesionReceta = new List<ENTGetPlanSesionReceta_Result>();
            List<ENTGetPlanSesionReceta_Result> listSesionRecetaDetalle = new List<ENTGetPlanSesionReceta_Result>();

            using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Opened explicitly so both queries below reuse one connection instead of Dapper
                // opening and closing it per query.
                conn.Open();

                var param = new
                {
                    CarreraID = carreraID
                    ,
                    MateriaID = materiaID
                    ,
                    SucursalID = sucursalID
                    ,
                    NroSesion = nroSesion
                    ,
                    EmpresaID = appSession.EmpresaID
                };

                listSesionReceta.AddRange((conn.Query<ENTGetPlanSesionReceta_Result>("[dbo].[USP_GetPlanSesionReceta]", param, commandType: CommandType.StoredProcedure).ToList()));

                // Builds a comma-separated ID list: RecetaIDs 5, 9 and 12 give "5,9,12," and the
                // trailing comma is then cut to "5,9,12".
                String listaIDs = string.Empty;

                foreach (var item in listSesionReceta)
                {
                    listaIDs = listaIDs + item.RecetaID.ToString() + ",";
                }

                // With no session rows the string stays empty and is still sent to the second
                // procedure.
                if (listaIDs.Length > 0)
                {
                    listaIDs = listaIDs.Substring(0, listaIDs.Length - 1);
                }

                // The @ is C# verbatim-identifier syntax, so the properties are just ListaIDs and
                // EmpresaID.
                var param2 = new
                {
                    @ListaIDs = listaIDs
                    ,
                    @EmpresaID = appSession.EmpresaID
                };

                var listDetalle = conn.Query<ENTGetRecetaCabeceraDetalleXIDs_Result>("[dbo].[USP_GetRecetaCabeceraDetalleXIDs]", param2, commandType: CommandType.StoredProcedure).ToList();

                foreach (var item in listSesionReceta)
                {

                    // Filters the full detail list for each session row; a RecetaID that appears
                    // in two session rows gets its detail lines copied under each of them.
                    foreach (var itemReceta in listDetalle.Where(c => c.RecetaID == item.RecetaID).ToList())
                    {
                        // Session and recipe text fields come from the session row, and article,
                        // unit, quantity and price come from the detail line.
                        ENTGetPlanSesionReceta_Result itemN = new ENTGetPlanSesionReceta_Result();

                        itemN.PlanSesionRecetaID = item.PlanSesionRecetaID;
                        itemN.CarreraID = item.CarreraID;
                        itemN.SemestreID = item.SemestreID;
                        itemN.MateriaID= item.MateriaID;
                        itemN.NroSesion = item.NroSesion;
                        itemN.RecetaID = item.RecetaID;
                        
                        itemN.DescriSesion = item.DescriSesion;
                        itemN.SucursalID = item.SucursalID;
                        itemN.NombreCarrera = item.NombreCarrera;
                        itemN.NombreMateria = item.NombreMateria;
                        itemN.NombreReceta = item.NombreReceta;
                        itemN.NombreSucursal = item.NombreSucursal;
                        itemN.Preparacion = item.Preparacion;
                        itemN.PreparacionPreliminar = item.PreparacionPreliminar;
                        itemN.AporteNutricional = item.AporteNutricional;
                        itemN.CortesBasicos = item.CortesBasicos;
                        itemN.Coccion = item.Coccion;
                        itemN.Decoracion = item.Decoracion;
                        itemN.ArticuloID = Convert.ToInt32(itemReceta.ArticuloID);
                        itemN.DescriGrupo = itemReceta.DescriGrupo;
                        itemN.NombreArticulo = itemReceta.NombreArticulo;
                        itemN.DescriUnidadMedida = itemReceta.DescriUnidadMedida;
                        itemN.Cantidad = Convert.ToDecimal(itemReceta.Cantidad);
                        itemN.Precio = Convert.ToDecimal(itemReceta.Precio);
                        listSesionRecetaDetalle.Add(itemN);
                    }
                }
            }

            // OrderBy is stable, so rows with equal Orden keep the build order: session rows as
            // returned, each followed by its detail lines as returned.
            return listSesionRecetaDetalle.OrderBy(c => c.Orden).ToList();
        }
        /// <summary>
        /// Points one plan-session entry at another recipe; returns true when no exception occurs.
        /// ErrorMsg is not cleared here, so messages from earlier calls remain.
        /// </summary>
        public bool mpModificarReceta(int planSesionRecetaID, int recetaNuevaID)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new
                    {
                        EmpresaID = appSession.EmpresaID
                        ,
                        PlanSesionRecetaID = planSesionRecetaID
                        ,
                        RecetaNuevaID = recetaNuevaID

                    };

                    conn.Execute("[dbo].[USP_UpdatePlanSesionReceta]", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Prefers the inner exception's message when there is one, otherwise the outer
                // message.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes one plan-session entry by its ID and reports failure the same way as
        /// mpModificarReceta.
        /// </summary>
        public bool mpEliminarRecetaEnPlanSesion(int planSesionRecetaID)
        {
            try
            {
                using (IDbConnection conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var param = new
                    {
                        EmpresaID = appSession.EmpresaID
                        ,
                        PlanSesionRecetaID = planSesionRecetaID
                    };

                    conn.Execute("[dbo].[USP_DeletePlanSesionRecetaPorPlanSesionRecetaID]", param);
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Clears ErrorMsg, so messages left by earlier calls are gone once a save starts; right
        /// after the clear the count is zero and the check returns true. The list argument is not
        /// read.
        /// </summary>
        public bool mlValidarDatos(List<ENTGetPlanSesionReceta_Result> pensunDetalleSesion)
        {
            appSession.ErrorMsg.Clear();

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Inserts all given rows inside one transaction, so either every row is committed or none
        /// is.
        /// </summary>
        public bool mpGrabarSesion(List<ENTGetPlanSesionReceta_Result> pensunDetalleSesion)
        {
            // -----------
            //AGREGAR
            // -----------

            if (mlValidarDatos(pensunDetalleSesion))
            {
                using (var conn = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    conn.Open();
                    IDbTransaction transaction = conn.BeginTransaction();

                    try
                    {
                        // Keeps only the columns the insert procedure takes; Modifico and
                        // EmpresaID are filled from the session for every row.
                        var listaDetalle = pensunDetalleSesion.Select(c => new
                        {
                            CarreraID = c.CarreraID
                            ,
                            SemestreID = c.SemestreID
                            ,
                            MateriaID = c.MateriaID
                            ,
                            NroSesion = c.NroSesion
                            ,
                            TipoSesionID = c.TipoSesionID
                            ,
                            DescriSesion = c.DescriSesion
                            ,
                            RecetaID = c.RecetaID
                            ,
                            Modifico = appSession.UsuarioID
                            ,
                            SucursalID = c.SucursalID
                            ,
                            EmpresaID = appSession.EmpresaID
                        }).ToList();

                        // An empty input skips the insert; the empty transaction is still
                        // committed and the method returns true.
                        if (listaDetalle.Count > 0)
                        {
                            // Given a list, Dapper runs the procedure once per element, each run
                            // enlisted in the same transaction.
                            conn.Execute("[dbo].[USP_InsertPlanSesionReceta]", listaDetalle, transaction, commandType: System.Data.CommandType.StoredProcedure);
                        }

                        transaction.Commit();

                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Records the inner exception's message when present, otherwise the outer
                        // one.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);
                        }
                        // Undoes any rows inserted before the failing element.
                        transaction.Rollback();
                        return false;
                    }
                    finally
                    {
                        if (transaction != null)
                        {
                            // Disposing after a commit or rollback releases the transaction
                            // object; the using block then closes the connection.
                            transaction.Dispose();
                        }
                    }
                }
            }

            // Reached only when mlValidarDatos returns false.
            return false;
        }
    }
}
