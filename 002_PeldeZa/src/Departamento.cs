/*
 * Two small lookup records, Departamento and Distrito, each holding an ID and a name as strings in
 * private fields, returned exactly as set. Neither type refers to the other, and both start with
 * null values because their constructors assign nothing.
 */
namespace PeldeZa
{
    public class Departamento
    {
        private string departamentoIDField;
        private string departamentoNombreField;

        public Departamento()
        {
        }

        /// <summary>
        /// IDs are strings, so codes compare as text and any leading zeros are kept.
        /// </summary>
        public string DepartamentoID
        {
            get
            {
                return this.departamentoIDField;
            }
            set
            {
                this.departamentoIDField = value;
            }
        }

        public string DepartamentoNombre
        {
            get
            {
                return this.departamentoNombreField;
            }
            set
            {
                this.departamentoNombreField = value;
            }
        }
    }

    /// <summary>
    /// Holds no DepartamentoID, so nothing in this type links a district to a department.
    /// </summary>
    public class Distrito
    {
        private string distritoIDField;
        private string distritoNombreField;

        public Distrito()
        {
        }

        public string DistritoID
        {
            get
            {
                return this.distritoIDField;
            }
            set
            {
                this.distritoIDField = value;
            }
        }

        public string DistritoNombre
        {
            get
            {
                return this.distritoNombreField;
            }
            set
            {
                this.distritoNombreField = value;
            }
        }
    }
}
