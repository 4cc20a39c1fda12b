/*
 * Loads all document-material rows for the session's company through one stored procedure, opening
 * and closing a fresh connection on each call.
 */
using PeldeZa;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using System.Data.SqlClient;

namespace AppNeg
{
    public class CNAlumnoDocumentoMaterial
    {
        private AppSession appSessionField;

        public CNAlumnoDocumentoMaterial(AppSession sessionApp)
        {
            appSession = sessionApp;
        }

        public AppSession appSession
        {
            get { return appSessionField; }
            set { appSessionField = value; }
        }


        /// <summary>
        /// Returns the procedure's rows unfiltered as a list; CNAlumnoDocumento counts the ones
        /// flagged complete.
        /// </summary>
        public List<ENTGetDocumentoMaterialAll_Result> mlObtenerDocumentosMaterialAlumno()
        {
            using (var cnnDap = new SqlConnection(CNConexiones.mpConnetionDinamycDap(appSession.EmpresaID)))
            {
                var param = new { EmpresaID = appSession.EmpresaID };
                return cnnDap.Query<ENTGetDocumentoMaterialAll_Result>
                    (EnumerationsStoreProcedures.spGetDocumentoMaterialAll,
                     param,
                     commandType: System.Data.CommandType.StoredProcedure).ToList();
            }
        }
    }
}
