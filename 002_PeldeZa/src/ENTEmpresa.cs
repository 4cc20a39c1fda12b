/*
 * Carries six string values for one empresa through private fields, direct get/set properties and
 * an empty constructor, with no logic.
 */
namespace PeldeZa
{
    public class ENTEmpresa
    {
        #region Atributos

        /// <summary>
        /// EmpresaID is a string here, the same type used for EmpresaID in the egreso and encuesta
        /// classes.
        /// </summary>
        private string empresaID;
        private string nombreEmpresa;
        private string nomSer;
        private string nomBd;
        private string nomUser;
        private string passBd;

        #endregion

        #region Constructor

        public ENTEmpresa()
        {
        }

        #endregion

        #region Métodos Get y Set

        /// <summary>
        /// All six properties start as null and accept any string, including an empty one, since
        /// none checks its value.
        /// </summary>
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

        public string NombreEmpresa
        {
            get { return nombreEmpresa; }
            set { nombreEmpresa = value; }
        }

        public string NomSer
        {
            get { return nomSer; }
            set { nomSer = value; }
        }

        public string NomBd
        {
            get { return nomBd; }
            set { nomBd = value; }
        }

        public string NomUser
        {
            get { return nomUser; }
            set { nomUser = value; }
        }

        public string PassBd
        {
            get { return passBd; }
            set { passBd = value; }
        }

        #endregion
    }
}
