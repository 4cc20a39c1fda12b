/*
 * Pairs a country ID with its name as two independent text fields.
 */
namespace PeldeZa
{
    /// <summary>Entidad Pais</summary>
    public class Pais
    {
        /// <summary>
        /// Kept as a string, so it is stored and compared as text, not as a number.
        /// </summary>
        private string paisID;
        /// <summary>Id de Pais</summary>
        public string PaisID
        {
            get { return paisID; }
            set { paisID = value; }
        }
        private string paisNombre;
        /// <summary>Nombre de Pais</summary>
        public string PaisNombre
        {
            get { return paisNombre; }
            set { paisNombre = value; }
        }
    }
}
