/*
 * Reads, validates and saves recipes, each made of a header plus detail lines, through stored
 * procedures called with Dapper. Each method opens its own SqlConnection from CNConexiones for the
 * session's EmpresaID. The read methods return lists for a name, for a set of filters or for a
 * string of IDs, with light clean-up done on this side. mpGrabarReceta runs mlValidarDatos first
 * and only then writes the header and lines inside one transaction, while the other write methods
 * each call a single procedure. appSession.ErrorMsg carries validation messages and caught
 * exception text back to the caller, and validation clears it before adding.
 */
using System;
using System.Collections.Generic;

using System.Drawing.Imaging;
using System.Linq;
using PeldeZa;
using Dapper;
using System.Data;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNReceta
    {
        /// <summary>
        /// Static, so one list is shared by all instances and sessions in the process; it starts
        /// empty.
        /// </summary>
        public static List<ENTGetReceta_Result> gRecetalAll = new List<ENTGetReceta_Result>();

        public AppSession appSession { get; set; }

        public CNReceta(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        /// <summary>
        /// Searches by name only: RecetaID 0 and an empty TipoReceta are sent along with the name
        /// and the session's company.
        /// </summary>
        public List<ENTGetReceta_Result> mpObtenerRecetasAll(string _NombreReceta)
        {

            List<ENTGetReceta_Result> lista = new List<ENTGetReceta_Result>();
            using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    _RecetaID = 0,
                    _TipoReceta = string.Empty,
                    _NombreReceta = _NombreReceta,
                    _EmpresaID = appSession.EmpresaID
                };

                lista.AddRange(bd.Query<ENTGetReceta_Result>("usp_Get_Receta_DP", parameters, commandType: CommandType.StoredProcedure).ToList());    
            }
            
            // Filters on this side: rows whose EstadoID is "I" are dropped and all others are
            // kept, including rows with a null EstadoID.
            return lista.Where(x => x.EstadoID!="I").ToList();
        }

        /// <summary>
        /// Returns header-and-line rows for the given filters; sucursalID comes from the caller
        /// rather than from the session.
        /// </summary>
        public List<ENTGetRecetaCabeceraDetalle_Result> mpObtenerRecetaCabeceraDetalle(int _RecetaID, string _TipoReceta, string _NombreReceta,int _PersonalIDAutor,short sucursalID)
        {
            List<ENTGetRecetaCabeceraDetalle_Result> lista = new List<ENTGetRecetaCabeceraDetalle_Result>();

            using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    _RecetaID = _RecetaID,
                    _TipoReceta = Convert.ToString(_TipoReceta),
                    _NombreReceta = _NombreReceta,
                    _SucursalID = sucursalID,
                    _PersonalIDAutor = _PersonalIDAutor,
                    _EmpresaID = appSession.EmpresaID
                };

                lista.AddRange(bd.Query<ENTGetRecetaCabeceraDetalle_Result>("usp_Get_RecetaCabeceraDetalle_DP", parameters, commandType: CommandType.StoredProcedure).ToList());
            }
            
            // Rows are changed in place: a null or empty DescriGrupo becomes the text "NO
            // seleccionado", so callers never see a blank group.
            foreach (var i in lista)
            {
                if (string.IsNullOrEmpty(i.DescriGrupo))
                {
                    i.DescriGrupo = "NO seleccionado";
                }
            }

            return lista;
        }

        /// <summary>
        /// _RecetaIDs is passed to the procedure as one string, and the procedure decides how to
        /// read the IDs in it.
        /// </summary>
        public List<ENTGetRecetaCabeceraDetalleXIDs_Result> mpObtenerRecetaDetalleXIDS(string _RecetaIDs)
        {

            List<ENTGetRecetaCabeceraDetalleXIDs_Result> lista = new List<ENTGetRecetaCabeceraDetalleXIDs_Result>();

            using (var bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new
                {
                    _RecetaIDs = _RecetaIDs,
                    _EmpresaID = appSession.EmpresaID
                };
                lista.AddRange(bd.Query<ENTGetRecetaCabeceraDetalleXIDs_Result>("usp_Get_RecetaCabeceraDetalleXIDs_DP", parameters, commandType: CommandType.StoredProcedure).ToList());

            }


            return lista;
        }
        /// <summary>
        /// Recalculates recipe prices with a single procedure call, sending fixed "A" values for
        /// both CPE parameters and the session's SucursalID; no company ID is sent. Nothing is
        /// returned, and exceptions are not caught here, so they reach the caller.
        /// </summary>
        public void mpActualizarPreciosEnRecetas()
        {

            using (var bd = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                bd.Open();

                var parameters = new
                {
                    _CPETipoDocumento = "A",
                    _CPETipoDocRetencion = "A", 
                    _SucursalID= appSession.SucursalID
                };
                bd.Execute("ups_Update_Receta_Precios_DP", parameters);
            }
            
        }

        /// <summary>
        /// Deletes one recipe by ID. True means the procedure ran; false means an exception was
        /// caught and its message, the inner one when present, was added to ErrorMsg.
        /// </summary>
        public bool mpRecetaDelete(int _RecetaID)
        {
            try
            {
                using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new
                    {
                        _RecetaID = _RecetaID
                    };

                    bd.Execute("usp_Delete_Receta_DP", parameters, commandType: CommandType.StoredProcedure);    
                }
                
                return true;

            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes one detail line by its own ID. A caught exception adds its message to ErrorMsg
        /// but does not change the result, which is true on every path.
        /// </summary>
        public bool mpRecetaDetalleDelete(int recetaDetalleID)
        {
            using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                try
                {
                    var parameters = new
                    {
                        _RecetaDetalleID = recetaDetalleID
                    };

                    bd.Execute("UPS_Delete_RecetaDetalle_DP", parameters, commandType: CommandType.StoredProcedure);
                }

                catch (Exception ex)
                {
                    appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                }
            }
            return true;

        }


        /// <summary>
        /// Collects every problem instead of stopping at the first, so one call can report several
        /// messages, and returns true only when ErrorMsg ends up empty. Clearing at the start drops
        /// messages left by earlier calls.
        /// </summary>
        public bool mlValidarDatos(ENTReceta _RecetaC, List<ENTRecetaDetalle> _RecetaD)
        {
            appSession.ErrorMsg.Clear();

            // A null, empty or blank TipoRecetaID or NombreReceta adds a message.
            if (string.IsNullOrWhiteSpace(_RecetaC.TipoRecetaID))
            {
                appSession.ErrorMsg.Add("No se a Seleccionado el Tipo de Opción.");
            }

            if (string.IsNullOrWhiteSpace(_RecetaC.NombreReceta))
            {
                appSession.ErrorMsg.Add("No se ha Ingresado el Nombre o la Descripción de la Receta.");
            }
            // An empty detail list is reported here, and the loop below then has nothing to check.
            if (_RecetaD.Count == 0)
            {
                appSession.ErrorMsg.Add("Es Necesario agregar un Articulo en el Detalle");
            }

            // Line numbers in the messages count from 1 in list order, so a zero ArticuloID on the
            // second element reads "Registro Nro.2".
            int nroLinea = 1;

            // Every element is checked, including lines flagged Borrado.
            foreach (var r in _RecetaD)
            {

                if (r.ArticuloID == 0)
                {
                    appSession.ErrorMsg.Add("Validdo Detalle en el Registro Nro." + nroLinea.ToString() + ", no ha especificado el Insumo.");
                }

                // Zero and negative quantities both fail.
                if (r.Cantidad <= 0)
                {
                    appSession.ErrorMsg.Add("Validdo Detalle en el Registro Nro." + nroLinea.ToString() + ", la Cantidad es inválida.");
                }

                nroLinea = nroLinea + 1;
            }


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
        /// Returns false without touching the database when validation fails, leaving the reasons
        /// in ErrorMsg. Otherwise the header and all detail changes go through one transaction:
        /// either every procedure call is committed, or on any exception all of them are rolled
        /// back and false is returned.
        /// </summary>
        public bool mpGrabarReceta(ENTReceta _RecetaC, List<ENTRecetaDetalle> _RecetaD)
        {
            if (mlValidarDatos(_RecetaC, _RecetaD))
            {
                using (var bd=new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {

                    // BeginTransaction needs an open connection, so Open comes first, and every
                    // Execute and Query below passes mbTransaccion so that it runs inside the
                    // transaction.
                    bd.Open();
                    var mbTransaccion = bd.BeginTransaction();
                    try
                    {
                        int mnRecetaID = 0;
                        // RecetaID 0 means a new header, and the insert procedure's single int
                        // result becomes mnRecetaID. For an existing header the update runs and
                        // the known ID is kept. New lines below are tied to mnRecetaID, so this
                        // step must come first.
                        if (_RecetaC.RecetaID == 0)
                        {
                            var parameters = new { 
                                _TipoRecetaID = _RecetaC.TipoRecetaID,
                                _PersonalIDAutor = _RecetaC.PersonalIDAutor,
                                _NombreReceta = _RecetaC.NombreReceta,
                                _Preparacion = _RecetaC.Preparacion,
                                _AporteNutricional = _RecetaC.AporteNutricional,
                                _PreparacionPreliminar = _RecetaC.PreparacionPreliminar,
                                _CortesBasicos = _RecetaC.CortesBasicos,
                                _Coccion = _RecetaC.Coccion,
                                _Decoracion = _RecetaC.Decoracion,
                                _CostoReceta = _RecetaC.CostoReceta,
                                _PrecioVenta = _RecetaC.PrecioVenta,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID = appSession.EmpresaID
                            };

                            // The positional arguments are the transaction, buffered set to true,
                            // the default timeout and the stored-procedure command type. If no row
                            // comes back, SingleOrDefault yields 0, and new lines are then written
                            // with RecetaID 0.
                            mnRecetaID = bd.Query<int>("usp_Insert_Receta_DP", parameters, mbTransaccion, true, null, CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            var parameters = new
                            {
                                _RecetaID = _RecetaC.RecetaID,
                                _TipoRecetaID = _RecetaC.TipoRecetaID,
                                _PersonalIDAutor = _RecetaC.PersonalIDAutor,
                                _NombreReceta = _RecetaC.NombreReceta,
                                _Preparacion = _RecetaC.Preparacion,
                                _AporteNutricional = _RecetaC.AporteNutricional,
                                _PreparacionPreliminar = _RecetaC.PreparacionPreliminar,
                                _CortesBasicos = _RecetaC.CortesBasicos,
                                _Coccion = _RecetaC.Coccion,
                                _Decoracion = _RecetaC.Decoracion,
                                _CostoReceta = _RecetaC.CostoReceta,
                                _PrecioVenta = _RecetaC.PrecioVenta,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID = appSession.EmpresaID
                            };

                            bd.Execute("usp_Update_Receta_DP", parameters, mbTransaccion, commandType: CommandType.StoredProcedure);

                            mnRecetaID = _RecetaC.RecetaID;
                        }

                        // Lines already bound to a recipe (RecetaID not 0) and marked Borrado are
                        // deleted first; every bound line is then sent to the update procedure
                        // below. Dapper runs the command once for each element of the list.
                        var _RecetaDetalleDelete = _RecetaD
                            .Where(x => x.RecetaID != 0 && x.Borrado == CNEnumeraciones.enSINO.enSI)
                            .Select(x => new
                            {
                                _RecetaDetalleID = x.RecetaDetalleID
                            })
                            .ToList();

                        if (_RecetaDetalleDelete.Count > 0)
                        {
                            bd.Execute("UPS_Delete_RecetaDetalle_DP", _RecetaDetalleDelete, mbTransaccion, commandType: CommandType.StoredProcedure);
                        }

                        // Lines with RecetaID 0 are new and are inserted under mnRecetaID, which
                        // covers both a brand-new recipe and lines added to an existing one.
                        var _RecetaDetallesInsert = _RecetaD
                            .Where(x => x.RecetaID == 0)
                            .Select(x => new
                            {
                                _RecetaID = mnRecetaID,
                                _ArticuloID = x.ArticuloID,
                                _Cantidad = x.Cantidad,
                                _Precio = x.Precio,
                                _PorUtilizable = x.PorUtilizable,
                                _Observaciones = x.Observaciones,
                                _UsuarioID = appSession.UsuarioID,
                                _SucursalID = appSession.SucursalID,
                                _EmpresaID = appSession.EmpresaID
                            })
                            .ToList();

                        if (_RecetaDetallesInsert.Count > 0)
                        {
                            bd.Execute("usp_Insert_RecetaDetalle_DP", _RecetaDetallesInsert, mbTransaccion, commandType: CommandType.StoredProcedure);
                        }

                        // Updates carry each line's own RecetaID rather than mnRecetaID, and no
                        // SucursalID. For example, lines A (RecetaID 0), B (RecetaID 7) and C
                        // (RecetaID 7, Borrado enSI) give one delete (C), one insert (A, under
                        // mnRecetaID) and two updates (B and C), in that order.
                        var _RecetaDetallesUpdate = _RecetaD
                           .Where(x => x.RecetaID != 0)
                           .Select(x => new
                           {
                               _RecetaDetalleID = x.RecetaDetalleID,
                               _RecetaID = x.RecetaID,
                               _ArticuloID = x.ArticuloID,
                               _Cantidad = x.Cantidad,
                               _Precio = x.Precio,
                               _PorUtilizable = x.PorUtilizable,
                               _Observaciones = x.Observaciones,
                               _UsuarioID = appSession.UsuarioID,
                               _EmpresaID = appSession.EmpresaID
                           })
                           .ToList();

                        if (_RecetaDetallesUpdate.Count > 0)
                        {
                            bd.Execute("usp_Update_RecetaDetalle_DP", _RecetaDetallesUpdate, mbTransaccion, commandType: CommandType.StoredProcedure);
                        }


                        // Commit runs only after every procedure call above has succeeded, and
                        // true is returned only after it.
                        mbTransaccion.Commit();

                        return true;
                    }

                    catch (Exception ex)
                    {

                        // Uses the inner exception's message when one is present, otherwise the
                        // outer message.
                        if (ex.InnerException != null)
                        {
                            appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);

                        }
                        else
                        {
                            appSession.ErrorMsg.Add(ex.Message);

                        }

                        // Rollback undoes the header write and any line changes already made in
                        // this call.
                        mbTransaccion.Rollback();

                        return false;
                    }
                    finally
                    {
                        // The transaction is disposed on both the success and failure paths; the
                        // connection itself is closed by the using block.
                        if (mbTransaccion != null)
                        {
                            mbTransaccion.Dispose();
                        }


                    }
                }           
                
            }
            // Reached only when mlValidarDatos returns false.
            return false;
        }

    }
}
