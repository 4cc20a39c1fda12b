/*
 * Wraps a single string size key, which defaults to null and is stored exactly as assigned.
 */
namespace PeldeZa
{
    public class ENTTalla
    {
        #region Variables de instancia

        private string _TallaID;

        #endregion

        #region Get y Set

        public string TallaID
        {
            get { return _TallaID; }
            set { _TallaID = value; }
        }

        #endregion
    }
}
