/*
 * Holds a string key, a description and an integer order value as a mutable object whose
 * properties store and return their fields unchanged.
 */
namespace PeldeZa
{
    public class ENTTipoAnotacionCategoria
    {
        private string categoriaID;
        private string descripcionCategoria;
        /// <summary>
        /// A plain int defaulting to 0; nothing in the class sorts or checks uniqueness, so
        /// duplicate or negative values are kept as given.
        /// </summary>
        private int ordenID;

        public ENTTipoAnotacionCategoria()
        {
        }
        public string CategoriaID
        {
            get
            {
                return this.categoriaID;
            }
            set
            {
                this.categoriaID = value;
            }
        }
        public string DescripcionCategoria
        {
            get
            {
                return this.descripcionCategoria;
            }
            set
            {
                this.descripcionCategoria = value;
            }
        }
        public int OrdenID
        {
            get
            {
                return this.ordenID;
            }
            set
            {
                this.ordenID = value;
            }
        }
    }
}
