/*
 * Holds one record of an Etiqueta string with the numbers NroHoja, NroFila, NroCol, PosX and PosY,
 * a TamanioLetra byte and a NegritaSN flag, qualified by two string type codes plus SucursalID and
 * EmpresaID. Every property stores and returns its value unchanged with no checks. The constructor
 * assigns nothing, so an unset record has all numbers at 0, NegritaSN false and the strings null.
 */
namespace PeldeZa
{
    public class DocCoordenadas
    {
        private int docCoordenadasIDField;
        /// <summary>
        /// TipoDocumentoID is a string here but a short in Documento and DTOAlumno, so a value
        /// cannot pass between those types without conversion.
        /// </summary>
        private string tipoCabeceraDetalleIDField;
        private string tipoDocumentoIDField;
        /// <summary>
        /// Etiqueta is free text with no uniqueness rule, so two records can share a label.
        /// </summary>
        private string etiquetaField;
        /// <summary>
        /// NroHoja is a short while NroFila and NroCol are ints; all three accept zero and negative
        /// values.
        /// </summary>
        private short nroHojaField;
        private int nroFilaField;
        private int nroColField;
        /// <summary>
        /// PosX and PosY are plain ints; nothing here fixes their unit or origin, and negative
        /// values are accepted.
        /// </summary>
        private int posXField;
        private int posYField;
        /// <summary>
        /// TamanioLetra is a byte, limited to 0 through 255.
        /// </summary>
        private byte tamanioLetraField;
        private bool negritaSNField;
        /// <summary>
        /// SucursalID and EmpresaID are stored as given; no filtering by them happens in this
        /// class.
        /// </summary>
        private short sucursalIDField;
        private string empresaIDField;

        public DocCoordenadas()
        {
        }

        public int DocCoordenadasID
        {
            get
            {
                return this.docCoordenadasIDField;
            }
            set
            {
                this.docCoordenadasIDField = value;
            }
        }

        public string TipoCabeceraDetalleID
        {
            get
            {
                return this.tipoCabeceraDetalleIDField;
            }
            set
            {
                this.tipoCabeceraDetalleIDField = value;
            }
        }

        public string TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoIDField;
            }
            set
            {
                this.tipoDocumentoIDField = value;
            }
        }

        public string Etiqueta
        {
            get
            {
                return this.etiquetaField;
            }
            set
            {
                this.etiquetaField = value;
            }
        }

        public short NroHoja
        {
            get
            {
                return this.nroHojaField;
            }
            set
            {
                this.nroHojaField = value;
            }
        }

        public int NroFila
        {
            get
            {
                return this.nroFilaField;
            }
            set
            {
                this.nroFilaField = value;
            }
        }

        public int NroCol
        {
            get
            {
                return this.nroColField;
            }
            set
            {
                this.nroColField = value;
            }
        }

        public int PosX
        {
            get
            {
                return this.posXField;
            }
            set
            {
                this.posXField = value;
            }
        }

        public int PosY
        {
            get
            {
                return this.posYField;
            }
            set
            {
                this.posYField = value;
            }
        }

        public byte TamanioLetra
        {
            get
            {
                return this.tamanioLetraField;
            }
            set
            {
                this.tamanioLetraField = value;
            }
        }

        public bool NegritaSN
        {
            get
            {
                return this.negritaSNField;
            }
            set
            {
                this.negritaSNField = value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalIDField;
            }
            set
            {
                this.sucursalIDField = value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaIDField;
            }
            set
            {
                this.empresaIDField = value;
            }
        }
    }
}
