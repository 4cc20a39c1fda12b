/*
 * Same shape as ENTTGENSiNo: a bool key with description text, stored unchanged, and as a
 * non-nullable bool the key can only hold true or false.
 */
namespace PeldeZa
{
    public class ENTTGENSiNoNn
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
