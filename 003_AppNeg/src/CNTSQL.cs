using System.Data;
using System.Linq;
using System.Data.SqlClient;
using PeldeZa;
using Dapper;
using System.Windows.Forms;

namespace AppNeg
{
    /// <summary>
    /// Reads lesson records for the grade register.
    /// </summary>
    public class CNTSQL
    {


        #region "   Variables Locales  "

        private AppSession mSessionApp;

        #endregion

        #region "   Constructores  "

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="sessionApp">Parametro requerido en la Clase</param>
        /// <remarks></remarks>
        public CNTSQL(AppSession sessionApp)
        {
            this.appSession = sessionApp;
        }






        #endregion


        #region "   Propiedades -- eco_objeto  "

        public AppSession appSession
        {
            get { return mSessionApp; }
            set { mSessionApp = value; }
        }
        #endregion


        #region "CN_Query"

        #region "Registro de Notas"
        public ENTGetLeccion_Result mpDapperGetLeccion(string empresaID, short periodoID, short carreraID, short semestreID, short materiaID, short turnoID, short seccionID, int leccionID)
        {
            // This connection string is fixed and does not come from the session's EmpresaID.
            using (IDbConnection dapper = new SqlConnection("Data Source=<server>;Initial Catalog=<database>;User ID=<user>;Password=<password>"))
            {
                dapper.Open();

                // Company, career and subject are sent to the procedure; the requested lesson is
                // picked from its rows by LeccionID. The result is null when there is no such row.
                return dapper.Query<ENTGetLeccion_Result>("SP_GetLeccion",
                    new { EmpresaID = empresaID, CarreraID = carreraID, MateriaID = materiaID },
                    commandType: CommandType.StoredProcedure).FirstOrDefault(l => l.LeccionID == leccionID);
            }
        }
        #endregion

        #endregion



    }
}
