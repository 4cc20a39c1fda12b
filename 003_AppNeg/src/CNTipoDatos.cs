/*
 * Reads and saves per-company catalog entries through stored procedures called with Dapper. Every
 * read goes through mpObtenerGrupoCategoriaAll, and the named read methods only fix its type key
 * and group arguments. Saving runs mlValidarDatos first, then inserts when TipoDatosID is 0 and
 * updates otherwise. The shared AppSession supplies EmpresaID for the connection string and
 * parameters, SucursalID for inserts, and ErrorMsg, the list where callers find why a save
 * returned null.
 */
using PeldeZa;
using AppNeg;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Mapster;

namespace AppNeg
{
    public class CNTipoDatos
    {
        AppSession _appSession;

        //Constructor
        public CNTipoDatos(AppSession sessionApp)
        {
            // The session is not checked for null here, so a null session fails at the first
            // member that reads EmpresaID or ErrorMsg.
            this.appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        //Lista de Categorias
        public List<ENTGetTipoDatosAll_Result> mpObtenerTipoDatosAll()
        {
            // Passes an empty type key and group 0; which rows that selects is decided by
            // sp_GetTipoDatos.
            return mpObtenerGrupoCategoriaAll(string.Empty, 0);//GetTipoDatos
        }

        //Lista de Marcas
        public List<ENTGetTipoDatosAll_Result> mpObtenerMarcas()
        {
            // Sends the same arguments as mpObtenerMarcasArticulo, so both return the same rows.
            return mpObtenerGrupoCategoriaAll("Marca", 0);//GetTipoDatos
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerModelos()
        {
            return mpObtenerGrupoCategoriaAll("Modelo", 0);//GetTipoDatos
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerGruposArticulo()
        {
            return mpObtenerGrupoCategoriaAll("GrupoCategoria", 0);//GetTipoDatos
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerPresentaciones()
        {
            // Sends the same arguments as mpObtenerFormasVentaArticulo.
            return mpObtenerGrupoCategoriaAll("Presentacion", 0);//GetTipoDatos
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerMarcasArticulo()
        {
            return mpObtenerGrupoCategoriaAll("Marca", 0);//GetTipoDatos
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerCategoriaArticulo(short grupoID)
        {
            // Only this wrapper forwards a caller's group ID; the others always send 0.
            return mpObtenerGrupoCategoriaAll("SubGrupoCategoria", grupoID);//GetTipoDatos
        }

        /// <summary>
        /// Opens a new connection per call and disposes it when the using block ends, after ToList
        /// has copied the rows into a list. Dapper matches the anonymous object's property names to
        /// the procedure's parameters. Connection or procedure errors are not caught here and reach
        /// the caller.
        /// </summary>
        public List<ENTGetTipoDatosAll_Result> mpObtenerGrupoCategoriaAll(string tipoID, short grupoID)
        {
            List<ENTGetTipoDatosAll_Result> tbTblContarIncidencia = new List<ENTGetTipoDatosAll_Result>();

            using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                tbTblContarIncidencia = connection.Query<ENTGetTipoDatosAll_Result>("sp_GetTipoDatos", new
                {
                    EmpresaID = appSession.EmpresaID,
                    TipoID = tipoID,
                    GrupoID=grupoID,
                }, commandType: CommandType.StoredProcedure).ToList();

            }

            return tbTblContarIncidencia;
        }

        public List<ENTGetTipoDatosAll_Result> mpObtenerFormasVentaArticulo()
        {
            return mpObtenerGrupoCategoriaAll("Presentacion", 0); //GetTipoDatos
        }

        
        /// <summary>
        /// Clears ErrorMsg first, so messages from earlier calls are dropped. Descripcion must not
        /// be null because Trim is called on it, and a value such as "   " trims to empty and
        /// fails.
        /// </summary>
        public bool mlValidarDatos(ENTTipoDatos _TipoDatos)
        {
            appSession.ErrorMsg.Clear();

            if (_TipoDatos.Descripcion.Trim() == string.Empty)
            {
                appSession.ErrorMsg.Add("Ingrese la Descripción del: ");
            }

            if (appSession.ErrorMsg.Count > 0)
            {
                return false;
            }

            return true;
        }

        public ENTTipoDatos mpGrabarTipoDatos(ENTTipoDatos _TipoDatos)
        {
            if (mlValidarDatos(_TipoDatos))
            {
                try
                {
                    using (IDbConnection connection = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                          if (_TipoDatos.TipoDatosID == 0)
                          {
                                // The first value the insert procedure returns becomes the new ID.
                                // SingleOrDefault gives 0 when no row comes back and throws when
                                // more than one does, which the catch below turns into a null
                                // return.
                                _TipoDatos.TipoDatosID = connection.Query<int>("xsp_InsertTipoDato", new
                                {
                                    PadreID = _TipoDatos.PadreID,
                                    TipoID = _TipoDatos.TipoID,
                                    TipoGrupoID = _TipoDatos.TipoGrupoID,
                                    Descripcion = _TipoDatos.Descripcion,
                                    SucursalID = appSession.SucursalID,
                                    EmpresaID = appSession.EmpresaID
                                }, commandType: CommandType.StoredProcedure).SingleOrDefault();
                          }
                          else
                          {
                                // Only ID, Descripcion and EmpresaID are sent, so changes to
                                // PadreID, TipoID or TipoGrupoID are not written on update.
                                connection.Execute("xsp_ModificarTipoDato", new
                                {
                                    TipoDatosID = _TipoDatos.TipoDatosID,
                                    Descripcion = _TipoDatos.Descripcion,
                                    EmpresaID = appSession.EmpresaID
                                }, commandType: CommandType.StoredProcedure);
                          }
                    }
                }
                catch (Exception ex)
                {
                    // Adds the inner exception's message when there is one, otherwise the outer
                    // message.
                    appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                    return null;
                }
                return _TipoDatos;
            }

            // Validation failed; the reasons are already in ErrorMsg.
            return null;
        }
    }
}
