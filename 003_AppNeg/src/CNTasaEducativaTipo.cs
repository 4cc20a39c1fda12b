/*
 * Lists and saves fee types for the session's company through stored procedures run with Dapper,
 * each call on its own SQL connection. Listing passes a type ID and the company ID to
 * mpGetTasaEducativaTipoAll and returns every row it yields. Saving validates the description,
 * then inserts when the type ID is 0 and updates otherwise. Problems are reported through the
 * session's ErrorMsg list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Dapper;
using PeldeZa;

namespace AppNeg
{
    public class CNTasaEducativaTipo
    {
        #region Constructor

        /// <summary>
        /// The session gives the company ID for connections and queries, the user ID stamped on
        /// each save, and the ErrorMsg list that validation clears. It must be non-null before any
        /// call.
        /// </summary>
        public CNTasaEducativaTipo(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        #endregion

        #region Variables Globales

        AppSession _appSession;
        SqlBuilder _cnSql = new SqlBuilder();
        static public List<ENTGetTasaEducativa_Result> gTasasEducativasActivas = new List<ENTGetTasaEducativa_Result>();
        static public List<ENTGetTasaEducativa_Result> gTasasEducativasActivasInactivas = new List<ENTGetTasaEducativa_Result>();

        #endregion

        #region Propiedades

        public AppSession appSession
        {
            get { return _appSession; }
            set { _appSession = value; }
        }

        #endregion

        #region Tablas

        /// <summary>
        /// Returns every row the procedure yields for the given type ID and the session's company.
        /// When no row comes back the result is an empty list, never null.
        /// </summary>
        public List<ENTGetTasaEducativaTipoAll_Result> mpObtenerTiposTasas(Int16 tasaEducativaTipoID)
        {
            List<ENTGetTasaEducativaTipoAll_Result> dtTiposTasas = new List<ENTGetTasaEducativaTipoAll_Result>();

            using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                dtTiposTasas = db.Query<ENTGetTasaEducativaTipoAll_Result>("mpGetTasaEducativaTipoAll", new { TasaEducativaTipoID = tasaEducativaTipoID, EmpresaID = appSession.EmpresaID }, null, true, null, System.Data.CommandType.StoredProcedure).ToList();
            }
           
            return dtTiposTasas;
        }

        #endregion

        #region Metodos Auxiliares

        /// <summary>
        /// Like fee validation, this clears ErrorMsg first, so only messages from this call
        /// decide the result.
        /// </summary>
        private bool mpValidarDatosEntrada(ENTGetTasaEducativaTipoAll_Result tipoTasaEducativaTodos)
        {
            appSession.ErrorMsg.Clear();

            // IsNullOrEmpty does not trim, so a description made only of spaces passes here,
            // unlike the fee name check.
            if (string.IsNullOrEmpty(tipoTasaEducativaTodos.Descripcion))
                appSession.ErrorMsg.Add("Falta especificar la descripcion del tipo de tasa");

            if (appSession.ErrorMsg.Count > 0)
                return false;

            return true;
        }

        /// <summary>
        /// Returns false after a failed validation, with the reason left in ErrorMsg. Otherwise it
        /// returns true once the insert or update procedure runs without an exception, without
        /// checking how many rows changed.
        /// </summary>
        public bool mpGrabarDatos(ENTGetTasaEducativaTipoAll_Result tipoTasaEducativa)
        {
            if (!mpValidarDatosEntrada(tipoTasaEducativa))
                return false;

            try
            {

                // Type ID 0 marks a new type. The insert sends no EstadoID, while the update below
                // also passes EstadoID, so a type's state is set only when an existing type is
                // saved.
                if (tipoTasaEducativa.TasaEducativaTipoID == 0)
                {
                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        DynamicParameters dParams = new DynamicParameters();
                        dParams.Add("@Descripcion", tipoTasaEducativa.Descripcion);
                        dParams.Add("@Editable", tipoTasaEducativa.Editable);
                        dParams.Add("@CuentaID", tipoTasaEducativa.CuentaID);
                        dParams.Add("@CreadoPor", appSession.UsuarioID);
                        dParams.Add("@EmpresaID", appSession.EmpresaID);
                        db.Execute("mpInsertTasaEducativaTipo", dParams, null, null, System.Data.CommandType.StoredProcedure);
                    }
                }
                else
                {

                    using (SqlConnection db = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
                    {
                        DynamicParameters dParams = new DynamicParameters();
                        dParams.Add("@TasaEducativaTipoID", tipoTasaEducativa.TasaEducativaTipoID);
                        dParams.Add("@Descripcion", tipoTasaEducativa.Descripcion);
                        dParams.Add("@Editable", tipoTasaEducativa.Editable);
                        dParams.Add("@CuentaID", tipoTasaEducativa.CuentaID);
                        dParams.Add("@EstadoID", tipoTasaEducativa.EstadoID);
                        dParams.Add("@CreadoPor", appSession.UsuarioID);
                        dParams.Add("@EmpresaID", appSession.EmpresaID);
                        db.Execute("mpUpdateTasaEducativaTipo", dParams, null, null, System.Data.CommandType.StoredProcedure);
                        
                    }
                }
            }
            catch (Exception ex)
            {
                // Validation cleared ErrorMsg, so this is the only message left. It is the inner
                // exception's message when present, otherwise the outer one.
                appSession.ErrorMsg.Add(ex.InnerException == null ? ex.Message : ex.InnerException.Message);
                return false;
            }
            return true;
        }
        #endregion
    }
}
