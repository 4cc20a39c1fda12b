/*
 * Pairs a bool key with its description text; the key defaults to false and the description to
 * null, and both are stored unchecked.
 */
namespace PeldeZa
{
    public class ENTTGENSiNo
    {
        #region Variables de instancia

        private bool _CampoID;
        private string _Descripcion;

        #endregion

        #region Get y Set

        public bool CampoID
        {
            get { return _CampoID; }
            set { _CampoID = value; }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        #endregion
    }
}
