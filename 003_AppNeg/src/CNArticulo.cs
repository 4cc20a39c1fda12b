/*
 * Reads and writes articles through SQL Server stored procedures with Dapper. Every database call
 * opens its own connection, using a connection string chosen by appSession.EmpresaID. Reads fill
 * in default group and category text and unit-of-measure descriptions from a HardData lookup, then
 * keep only rows for the requested branch or for branch -1. Most write methods report failures by
 * adding text to appSession.ErrorMsg and returning false or null instead of throwing. Several
 * methods clear that list first, so callers should read it right after the call. mpGrabarArticulo
 * runs mlValidarDatos before it inserts or updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using Mapster;

namespace AppNeg
{
   /// <summary>
   /// Its only state is the session, and the session's ErrorMsg list is the error channel shared by
   /// all of its methods.
   /// </summary>
   public class CNArticulo
    {
        #region "CLASS PROPERTIES"
        private AppSession ibs;
        public AppSession appSession
        {
            get { return ibs; }
            set { ibs = value; }
        }
        #endregion

        #region "PARAMETRIZED CONSTRUCTORS"
        /// <summary>
        /// The session must not be null, because every method reads appSession, at least for
        /// EmpresaID or ErrorMsg.
        /// </summary>
        public CNArticulo(AppSession sessionApp)
        {
            appSession = sessionApp;
        }
        #endregion
        /// <summary>
        /// All filter arguments go to dbo.sp_GetArticulo together with the session's company.
        /// Whatever rows come back are then enriched in memory and filtered again by branch.
        /// </summary>
        public List<ENTGetArticulo_Result> mpObtenerArticulosAll(int articuloID, int grupoID, int categoriaID, short sucursalID, string _NombreArticulo)
        {
            HardData hardData = new HardData();
            List<ENTGetArticulo_Result> articulos = new List<ENTGetArticulo_Result>();

            // The unit-of-measure table is loaded once, before the loop, and reused for both the
            // sale and purchase lookups of every article.
            IEnumerable<ENTTGEN> mUMedida = hardData.mpObtenerTipoUnidadMedida();

            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                articulos.AddRange(db.Query<ENTGetArticulo_Result>("dbo.sp_GetArticulo", new
                {
                    articuloID,
                    grupoID,
                    categoriaID,
                    sucursalID,
                    Articulo = _NombreArticulo,
                    empresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure).ToList().Adapt<List<ENTGetArticulo_Result>>());
            }

            foreach (var item in articulos)
            {

                // Rows with a null or empty group or category get fixed default text, so display
                // code never sees a blank.
                if (string.IsNullOrEmpty(item.DescriGrupo))
                {
                    item.DescriGrupo = "JUEGOS DAP";
                }

                if (string.IsNullOrEmpty(item.DescriCategoria))
                {
                    item.DescriCategoria = "DAP 2000";
                }

                // SingleOrDefault throws if two unit-of-measure entries produce the same string
                // for CampoID. Both sides go through Convert.ToString, so IDs of different numeric
                // types still match by their text.
                var Descripcion = mUMedida.Where(x => Convert.ToString(x.CampoID) == Convert.ToString(item.UnidadMedidaID)).SingleOrDefault();

                if (Descripcion != null)
                {
                    item.DescriUnidadMedida = Descripcion.Descripcion;
                }

                // Same lookup for the purchase unit. When no entry matches,
                // DescriUnidadMedidaCompra keeps whatever value the procedure returned.
                var DescripcionCompra = mUMedida.Where(x => Convert.ToString(x.CampoID) == Convert.ToString(item.UnidadMedidaIDCompra)).SingleOrDefault();

                if (DescripcionCompra != null)
                {
                    item.DescriUnidadMedidaCompra = DescripcionCompra.Descripcion;
                }
            }

            // Rows for the requested branch and rows with SucursalID -1 both pass. For example,
            // with sucursalID 3, rows for branch 3 and branch -1 are kept and a row for branch 5
            // is dropped.
            var query = from item in articulos
                        where (item.SucursalID == sucursalID || item.SucursalID == (short)-1)
                        select item;

            return query.ToList();
        }

        /// <summary>
        /// Delegates to mpObtenerArticulosAll with group 0, category 0 and an empty name. The
        /// result is a list, which can be empty or hold more than one row, for example one per
        /// branch.
        /// </summary>
        public List<ENTGetArticulo_Result> mpObtenerArticuloXID(int _ArticuloID, short sucursalID )
        {
            List<ENTGetArticulo_Result> articulo = new List<ENTGetArticulo_Result>();
            articulo = mpObtenerArticulosAll(_ArticuloID, 0, 0, sucursalID, string.Empty);
            return articulo.ToList();
        }
        
        /// <summary>
        /// There is no try/catch here, so database exceptions reach the caller, and ErrorMsg is
        /// neither cleared nor written.
        /// </summary>
        public void mpActualizarStock (short inventarioID)
        {
            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                db.Execute("dbo.sp_ActualizarStock", new
                {
                    inventarioID,
                    empresaID = appSession.EmpresaID
                }, commandType: CommandType.StoredProcedure);
            }
        }

        /// <summary>
        /// Clears ErrorMsg first. When either ID is 0, it records a message and returns an empty
        /// list without calling the database. Since the procedure can also return an empty list,
        /// callers tell the two cases apart by checking ErrorMsg.
        /// </summary>
        public List<ENTGetUnificarArticulosValidacion_Result> mlValidarUnificacionArticulos(int articuloIDOrigen, int articuloIDDestino)
        {
            appSession.ErrorMsg.Clear();

            if (articuloIDOrigen == 0 || articuloIDDestino == 0)
            {
                appSession.ErrorMsg.Add("El Articulo a eliminar no ha sido seleccionado.");
                return new List<ENTGetUnificarArticulosValidacion_Result>();
            }

            List<ENTGetUnificarArticulosValidacion_Result> articuloOut = new List<ENTGetUnificarArticulosValidacion_Result>();

            using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Unlike the other calls, this one sends no empresaID. It has no try/catch, so
                // procedure errors propagate to the caller.
                articuloOut.AddRange(db.Query<ENTGetUnificarArticulosValidacion_Result>("dbo.sp_GetUnificarArticulosValidacion", new
                {
                    articuloIDOrigen,
                    articuloIDDestino
                }, commandType: CommandType.StoredProcedure).ToList());
            }

            return articuloOut;
        }

        /// <summary>
        /// Returns false with a message for ID 0. Otherwise it returns true unless the procedure
        /// throws, in which case the inner exception's message is preferred when present.
        /// </summary>
        public bool mpEliminarArticulo(int articuloID)
        {
            appSession.ErrorMsg.Clear();
            appSession.ErrorMsg.Clear();

            if (articuloID == 0)
            {
                appSession.ErrorMsg.Add("El Articulo a eliminar no ha sido seleccionado.");
                return false;
            }

            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("dbo.sp_EliminarArticulo", new
                    {
                        articuloID
                    }, commandType: CommandType.StoredProcedure);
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
        /// Does no zero-ID check of its own, unlike mlValidarUnificacionArticulos. Any database
        /// error becomes a message in ErrorMsg and a false result.
        /// </summary>
        public bool mpUnificarArticulos(int articuloIDOrigen, int articuloIDDestino)
        {
            appSession.ErrorMsg.Clear();

            try
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Execute("dbo.sp_UnificarArticulos", new
                    {
                        articuloIDOrigen,
                        articuloIDDestino
                    }, commandType: CommandType.StoredProcedure);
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
        /// ErrorMsg is not cleared here, so a failure message is added after whatever earlier calls
        /// left in the list.
        /// </summary>
        public bool mpActualizarPrecioArticulo(String listaPedidos, int _ArticuloID, short almacenID, short inventarioID, short sucursalID, decimal _Precio)
        {
            try
            {
                // A price of zero or less skips the database entirely and still returns true. For
                // example, _Precio 0 yields true with nothing written.
                if (_Precio > 0)
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Execute("dbo.sp_ActualizarPrecios", new
                        {
                            listaPedidos,
                            articuloID = _ArticuloID,
                            almacenID,
                            inventarioID,
                            sucursalID,
                            precio = _Precio,
                            empresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                    }                    
                }

                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Calls dbo.sp_ActualizarPrecios, the same procedure as mpActualizarPrecioArticulo,
        /// passing cantidad instead of precio and listaPedidos.
        /// </summary>
        public bool mpActualizarCantidadArticulo(int _ArticuloID, short almacenID, short inventarioID, short sucursalID, decimal cantidad)
        {
            try
            {

                // A quantity of zero or less skips the call and returns true, just as a
                // non-positive price does above.
                if (cantidad > 0)
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        db.Execute("dbo.sp_ActualizarPrecios", new
                        {
                            articuloID = _ArticuloID,
                            almacenID,
                            inventarioID,
                            sucursalID,
                            cantidad,
                            empresaID = appSession.EmpresaID
                        }, commandType: CommandType.StoredProcedure);
                    }                    
                }
                return true;
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns 0 in three cases: when the procedure yields no row, when it fails, or when it
        /// yields more than one row, since SingleOrDefault then throws inside the try. On failure
        /// the message is added to ErrorMsg without clearing it first.
        /// </summary>
        public decimal mpObtenerUltimoPrecioArticulo(int _ArticuloID)
        {
            decimal _Precio = 0;

            try
            {

                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    _Precio = db.Query<decimal>("dbo.sp_GetUltimoPrecio", new
                    {
                        articuloID = _ArticuloID,
                        empresaID = appSession.EmpresaID
                    }, commandType: CommandType.StoredProcedure).SingleOrDefault();

                }
            }
            catch (Exception ex)
            {
                appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
            }

            return _Precio;
        }

        /// <summary>
        /// Clears ErrorMsg, so messages from earlier calls are lost. NombreArticulo must not be
        /// null, because it is trimmed directly. A name of only spaces trims to empty and fails.
        /// </summary>
        public bool mlValidarDatos(ENTArticulo _Articulo)
        {
            appSession.ErrorMsg.Clear();

            if (_Articulo.NombreArticulo.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("El nombre del articulo no puede estar vacio");
            }

            // The result depends only on whether any message was added above, so a new check only
            // needs to add its own message.
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the same ENTArticulo instance on success, with ArticuloID filled in after an
        /// insert. It returns null both when validation fails and when the database call throws,
        /// and ErrorMsg holds the reason in either case.
        /// </summary>
        public ENTArticulo mpGrabarArticulo(ENTArticulo _Articulo, CNEnumeraciones.enProcesos _Proceso)
        {
            if (mlValidarDatos(_Articulo))
            {
                try
                {
                    using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        // ArticuloID 0 means a new article, and any other value updates that
                        // existing row.
                        if (_Articulo.ArticuloID == 0)
                        {

                            // The insert procedure is expected to return the new ID as a single
                            // integer. If it returns no row, SingleOrDefault gives 0 and the
                            // article keeps ID 0. Only the insert sends the session's branch, and
                            // it sends the user as usuarioID, while the update sends usuarioModID.
                            _Articulo.ArticuloID = db.Query<int>("dbo.sp_InsertarArticulo", new
                            {
                                tipoArticuloID = Convert.ToString(_Articulo.TipoArticuloID),
                                grupoID = _Articulo.GrupoID,
                                categoriaID = _Articulo.CategoriaID,
                                unidadMedidaIDVenta = _Articulo.UnidadMedidaID,
                                unidadMedidaIDCompra = _Articulo.UnidadMedidaIDCompra,
                                factorCompra = _Articulo.FactorUMedida,
                                presentacionID = _Articulo.PresentacionID,
                                marcaID = _Articulo.MarcaID,
                                proveedorID = _Articulo.ProveedorID,
                                nombreArticulo = _Articulo.NombreArticulo,
                                perecedero = _Articulo.Perecedero,
                                cantidadMinima = _Articulo.CantidadMinima,
                                precioPublico = _Articulo.PrecioXUnidadMedida,
                                tasaEducativaID = _Articulo.TasaEducativaID,
                                usuarioID = appSession.UsuarioID,
                                sucursalID = appSession.SucursalID,
                                empresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                        }
                        else
                        {
                            db.Execute("dbo.sp_ActualizarArticulo", new
                            {
                                tipoArticuloID = Convert.ToString(_Articulo.TipoArticuloID),
                                articuloID = _Articulo.ArticuloID,
                                grupoID = _Articulo.GrupoID,
                                categoriaID = _Articulo.CategoriaID,
                                unidadMedidaIDVenta = _Articulo.UnidadMedidaID,
                                unidadMedidaIDCompra = _Articulo.UnidadMedidaIDCompra,
                                factorCompra = _Articulo.FactorUMedida,
                                presentacionID = _Articulo.PresentacionID,
                                marcaID = _Articulo.MarcaID,
                                proveedorID = _Articulo.ProveedorID,
                                nombreArticulo = _Articulo.NombreArticulo,
                                perecedero = _Articulo.Perecedero,
                                cantidadMinima = _Articulo.CantidadMinima,
                                precioPublico = _Articulo.PrecioXUnidadMedida,
                                tasaEducativaID = _Articulo.TasaEducativaID,
                                usuarioModID = appSession.UsuarioID,
                                empresaID = appSession.EmpresaID
                            }, commandType: CommandType.StoredProcedure);

                        }
                    }
                } 
                catch (Exception ex)
                {
                    // On a failed insert the caller receives null, and the passed object keeps
                    // ArticuloID 0.
                    appSession.ErrorMsg.Add((ex.InnerException == null) ? ex.Message : ex.InnerException.Message);
                    return null;
                }

                return _Articulo;
            }

            return null;
        }
    }
}
