/*
 * Describes one annotation type as a plain data object: string IDs for the annotation and its
 * category, a description, an ordering number and a visibility flag.
 */
namespace PeldeZa
{
    public class ENTTIpoAnotaciones
    {
        #region Variables de instancia

        private string _AnotacionID;
        private string _CategoriaID;
        private string _DescripcionTipo;
        private int _OrdenID;
        /// <summary>
        /// Defaults to false, so a type built without setting it is not visible; OrdenID likewise
        /// defaults to 0.
        /// </summary>
        private bool _Visible;

        #endregion

        #region Get y Set

        public string AnotacionID
        {
            get { return _AnotacionID; }
            set { _AnotacionID = value; }
        }

        public string CategoriaID
        {
            get { return _CategoriaID; }
            set { _CategoriaID = value; }
        }

        public string DescripcionTipo
        {
            get { return _DescripcionTipo; }
            set { _DescripcionTipo = value; }
        }

        public int OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        #endregion
    }
}
