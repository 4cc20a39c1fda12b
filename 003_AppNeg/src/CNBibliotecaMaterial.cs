/*
 * Reads and writes library material records with Dapper, using a connection string that
 * CNConexiones.mpConnetionDinamycDap builds from the session's EmpresaID. The read methods return
 * lists from the spBIB_Material_Get procedure or the BIB.UF_LIBRO_TITULO table function, and
 * mpObtenerCabecerasMaterialAll reduces the procedure's rows to one per material. The write
 * methods report failure by returning false and adding the exception text to appSession.ErrorMsg,
 * which the session object carries between the caller and this class. mpGrabarMaterial validates
 * first, then inserts or updates the material and its author links inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;
using System.Data.SqlTypes;
using System.Linq;

namespace AppNeg
{
    public class CNBibliotecaMaterial
    {
        AppSession vAppSession;
        public List<ENTGetMaterialXID_Result> gListaMaterialesCabecera;

        public CNBibliotecaMaterial(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get
            {
                return this.vAppSession;
            }
            set
            {
                this.vAppSession = value;
            }
        }
        //*** OBTENER BIBLIOTECA ***//
        public List<ENTGetMaterialXID_Result> mpObtenerMaterialAll()
        {
            List<ENTGetMaterialXID_Result> Material = new List<ENTGetMaterialXID_Result>();
            // Dapper opens the closed connection for the query and closes it again, and the using
            // block disposes it afterwards.
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // Material_ID is 0 here, while mpObtenerMaterialCabeceraDetalle passes a specific
                // ID to the same procedure.
                var parameters = new { Material_ID = 0, Empr_Codigo = appSession.EmpresaID };
                Material.AddRange(db.Query<ENTGetMaterialXID_Result>("spBIB_Material_Get", parameters, commandType: CommandType.StoredProcedure).ToList());
            }
            return Material;
        }

        public List<ENTGetMaterialXID_Result> mpObtenerCabecerasMaterialAll()
        {
            // GroupBy keeps the first row of each MaterialID group, so several rows for one
            // material collapse into one. For example, rows for materials 7, 7 and 9 yield two
            // rows, which are then ordered by CodigoMaterial. Groups are never empty, so
            // FirstOrDefault never yields null here.
            return this.mpObtenerMaterialAll().GroupBy(mat => mat.MaterialID).Select(matgb => matgb.FirstOrDefault()).OrderBy(mat => mat.CodigoMaterial).ToList();
        }

        public List<ENTGetMaterialXID_Result> mpObtenerMaterialCabeceraDetalle(int materialID)
        {
            List<ENTGetMaterialXID_Result> Material = new List<ENTGetMaterialXID_Result>(); ;
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var parameters = new { Material_ID = materialID, Empr_Codigo = appSession.EmpresaID };
                Material.AddRange(db.Query<ENTGetMaterialXID_Result>("spBIB_Material_Get", parameters, commandType: CommandType.StoredProcedure).ToList());
            }
            return Material;
        }

        //*** OBTENER MATERIAL X CRITERIO ***//
        public List<ENTGetMaterialXID_Result> mpObtenerMaterialXCriterio(string _Criterio)
        {
            List<ENTGetMaterialXID_Result> Material = new List<ENTGetMaterialXID_Result>();
            // The function is queried as plain SQL text, the default command type when none is
            // given.
            string sql = "SELECT * FROM BIB.UF_LIBRO_TITULO (@Criterio)";
            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                // The criterion is wrapped in % wildcards, so "sol" becomes "%sol%"; adding a char
                // to a string concatenates them. A null criterion becomes "%%".
                Material.AddRange(db.Query<ENTGetMaterialXID_Result>(sql, new { Criterio = '%' + _Criterio + '%' }).ToList());
            }
            return Material;
        }

        //*** BORRAR LOS AUTORES DEL MATERIAL ***//
        public bool mpBorrarMaterialAutor(int _MaterialID, int _MaterialAutorID)
        {
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    // The author link is identified by MaterialAutor_ID alone.
                    var parameters = new { MaterialAutor_ID = _MaterialAutorID };
                    // The procedure is called as a stored procedure so the ID is passed as its argument.
                    db.Execute("spBIB_MaterialAutor_Del", parameters, commandType: CommandType.StoredProcedure);
                }
                return true;
            }
            catch (Exception ex)
            {
                // When there is an inner exception, its message is preferred, as in the other
                // write methods.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
        }

        //*** ACTUALIZAR STOCK DEL MATERIAL ***//
        public bool mpActualizarStock(int _MaterialID, int _Cantidad)
        {
            // Returns true once Execute completes without an exception; any database error is
            // turned into a message and false.
            try
            {
                using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    var parameters = new { Material_ID = _MaterialID, Cantidad = _Cantidad, Empr_Codigo = appSession.EmpresaID };
                    db.Execute("spBIB_Material_Upd", parameters);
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
        /// ErrorMsg is not cleared here, so a message already in the list from an earlier step also
        /// makes the result false. Only CodigoMaterial is checked, and both null and empty count as
        /// missing.
        /// </summary>
        public bool mlValidarDatos(ENTMaterial _Material)
        {
            if (string.IsNullOrEmpty(_Material.CodigoMaterial))
            {
                appSession.ErrorMsg.Add("* Ingrese el codigo del material bibliografico.");
            }
            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }
            return true;
        }

        //*** MANTENIMIENTO DE MATERIAL ***//
        public bool mpGrabarMaterial(ENTMaterial _Material, List<ENTMaterialAutor> _ListaMateriaAutor, CNEnumeraciones.enProcesos _Proceso)
        {
            // When validation fails, nothing touches the database and the reason stays in
            // ErrorMsg.
            if (mlValidarDatos(_Material))
            {
                using (IDbConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                {
                    db.Open();
                    // The material and author writes share one transaction, so a failure in any
                    // procedure call undoes all of them through the rollback below.
                    using (IDbTransaction Tran = db.BeginTransaction())
                    {
                        try
                        {
                            var parameters = new DynamicParameters();
                            var Parameters = new DynamicParameters();

                            if (_Material.MaterialID == 0)
                            {
                                // The @ prefix is C# verbatim-identifier syntax, so each property,
                                // and thus each parameter Dapper binds, is named without it, the
                                // same as Empr_Codigo. CantidadActual and Sucu_ID are sent only on
                                // insert.
                                parameters = new DynamicParameters(new
                                {
                                    @CodigoMaterial = _Material.CodigoMaterial,
                                    @TituloMaterial = _Material.TituloMaterial,
                                    @TipoMaterialID = _Material.TipoMaterialID,
                                    @EditorialID = _Material.EditorialID,
                                    @GeneroID = _Material.GeneroID,
                                    @PaisOrigenID = _Material.PaisOrigenID,
                                    @UbicacionID = _Material.UbicacionID,
                                    @CantidadPaginas = _Material.CantidadPaginas,
                                    @AnioEdicion = _Material.AnioEdicion,
                                    @CarreraID = _Material.CarreraID,
                                    @Tags = _Material.Tags,
                                    @Observaciones = _Material.Observaciones,
                                    @CantidadActual = _Material.CantidadActual,
                                    @UrlMaterial = _Material.UrlMaterial,
                                    @Usuario_ID = appSession.UsuarioID,
                                    @Sucu_ID = appSession.SucursalID,
                                    Empr_Codigo = appSession.EmpresaID
                                });
                                // The procedure's single returned value becomes the new ID;
                                // SingleOrDefault gives 0 when no row comes back and throws if
                                // more than one does.
                                int MaterialID = db.Query<int>("spBIB_Material_Ins", parameters, transaction: Tran, commandType: CommandType.StoredProcedure).SingleOrDefault();
                                // The ID is written back onto the caller's entity before the
                                // commit, so it stays set even when a later step rolls back.
                                _Material.MaterialID = Convert.ToInt32(MaterialID);
                                // On insert, every author in the list is linked, whatever its
                                // Accion.
                                var autores = _ListaMateriaAutor.Select(autor => new
                                {
                                    @Material_ID = _Material.MaterialID,
                                    @Autor_ID = autor.AutorID,
                                    @Usuario_ID = appSession.UsuarioID,
                                    @Empr_Codigo = appSession.EmpresaID
                                }).ToList();
                                // Given a list, Dapper runs the procedure once per element, and an
                                // empty list runs it zero times.
                                db.Execute("spBIB_MaterialAutor_Ins", autores, transaction: Tran, commandType: CommandType.StoredProcedure);
                            }
                            else
                            {
                                Parameters = new DynamicParameters(new
                                {
                                    @Material_ID = _Material.MaterialID,
                                    @CodigoMaterial = _Material.CodigoMaterial,
                                    @TituloMaterial = _Material.TituloMaterial,
                                    @TipoMaterialID = _Material.TipoMaterialID,
                                    @EditorialID = _Material.EditorialID,
                                    @GeneroID = _Material.GeneroID,
                                    @PaisOrigenID = _Material.PaisOrigenID,
                                    @UbicacionID = _Material.UbicacionID,
                                    @CantidadPaginas = _Material.CantidadPaginas,
                                    @AnioEdicion = _Material.AnioEdicion,
                                    @CarreraID = _Material.CarreraID,
                                    @Tags = _Material.Tags,
                                    @Observaciones = _Material.Observaciones,
                                    @UrlMaterial = _Material.UrlMaterial,
                                    @Usuario_ID = appSession.UsuarioID,
                                    Empr_Codigo = appSession.EmpresaID
                                });
                                db.Execute("spBIB_Material_Upd", Parameters, transaction: Tran, commandType: CommandType.StoredProcedure);
                                // On update, only authors marked Accion "NEW" are inserted and
                                // other entries are not sent; mpBorrarMaterialAutor deletes a link
                                // on its own.
                                var AutoresAdd = _ListaMateriaAutor.Where(autor => autor.Accion == "NEW").Select(autor => new
                                {
                                    @Material_ID = _Material.MaterialID,
                                    @Autor_ID = autor.AutorID,
                                    @Usuario_ID = appSession.UsuarioID,
                                    @Empr_Codigo = appSession.EmpresaID
                                }).ToList();
                                db.Execute("spBIB_MaterialAutor_Ins", AutoresAdd, transaction: Tran, commandType: CommandType.StoredProcedure);
                            }
                            // The commit is reached only after every call in the branch has
                            // succeeded.
                            Tran.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Both branches end up adding the inner exception's message when there
                            // is one, and the outer message otherwise.
                            if (ex.InnerException != null)
                            {
                                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                            }
                            else
                            {
                                appSession.ErrorMsg.Add(ex.Message);
                            }
                            // The rollback undoes every statement in the transaction, including
                            // the material insert whose ID was already copied to _Material.
                            Tran.Rollback();
                            return false;
                        }
                    }
                }
            }
            return false;
        }
    }
}
