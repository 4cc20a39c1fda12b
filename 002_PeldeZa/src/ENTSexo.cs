/*
 * Pairs a sex code with its description text; both are strings that default to null and are stored
 * unchecked through their properties.
 */
namespace PeldeZa
{
    public class ENTSexo
    {
        #region Variables de instancia

        private string _SexoID;
        private string _DescriSexo;

        #endregion

        #region Get y Set

        public string SexoID
        {
            get { return _SexoID; }
            set { _SexoID = value; }
        }

        public string DescriSexo
        {
            get { return _DescriSexo; }
            set { _DescriSexo = value; }
        }

        #endregion
    }
}
