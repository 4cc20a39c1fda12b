/*
 * Holds one record of institution data as plain values: an int InstitucionID plus eight strings
 * (TipoInstitucionID, TipoGestionID, UbigeoID, CodigoModular, NombreInstitucion and three
 * description fields). Each public property reads and writes its own private backing field with no
 * checks, conversion or derived value, so nothing ties the fields to each other.
 */
namespace PeldeZa
{
    public class ENTGetInstitucionEducativaAll_Result
    {
        /// <summary>
        /// Starts at 0 until assigned, since the constructor sets nothing, so a default instance
        /// cannot be told apart from one holding ID 0.
        /// </summary>
        private int InstitucionIDField;

        private string TipoInstitucionIDField;

        private string DescriTipoInstitucionField;

        private string TipoGestionIDField;

        private string DescriTipoGestionField;

        private string NombreInstitucionField;

        private string UbigeoIDField;

        private string CodigoModularField;

        private string DescriUbigeoField;

        /// <summary>
        /// Leaves every string field null, so callers reading NombreInstitucion or the descriptions
        /// before assignment must handle null.
        /// </summary>
        public ENTGetInstitucionEducativaAll_Result()
        {
        }

        public int InstitucionID
        {
            get
            {
                return this.InstitucionIDField;
            }
            set
            {
                this.InstitucionIDField = value;
            }
        }

        public string TipoInstitucionID
        {
            get
            {
                return this.TipoInstitucionIDField;
            }
            set
            {
                this.TipoInstitucionIDField = value;
            }
        }

        public string DescriTipoInstitucion
        {
            get
            {
                return this.DescriTipoInstitucionField;
            }
            set
            {
                this.DescriTipoInstitucionField = value;
            }
        }

        public string TipoGestionID
        {
            get
            {
                return this.TipoGestionIDField;
            }
            set
            {
                this.TipoGestionIDField = value;
            }
        }

        public string DescriTipoGestion
        {
            get
            {
                return this.DescriTipoGestionField;
            }
            set
            {
                this.DescriTipoGestionField = value;
            }
        }

        public string NombreInstitucion
        {
            get
            {
                return this.NombreInstitucionField;
            }
            set
            {
                this.NombreInstitucionField = value;
            }
        }

        public string UbigeoID
        {
            get
            {
                return this.UbigeoIDField;
            }
            set
            {
                this.UbigeoIDField = value;
            }
        }

        /// <summary>
        /// CodigoModular is kept as a string, so any leading zeros in a value stay as given and no
        /// numeric check is made.
        /// </summary>
        public string CodigoModular
        {
            get
            {
                return this.CodigoModularField;
            }
            set
            {
                this.CodigoModularField = value;
            }
        }

        /// <summary>
        /// DescriUbigeo is stored independently of UbigeoID, and setting one never updates the
        /// other.
        /// </summary>
        public string DescriUbigeo
        {
            get
            {
                return this.DescriUbigeoField;
            }
            set
            {
                this.DescriUbigeoField = value;
            }
        }
    }
}
