namespace PeldeZa
{
    /// <summary>
    /// Holds one supplier row as returned for a full listing. It carries the company id but has no
    /// state code or document-type description, unlike the client/supplier record.
    /// </summary>
    public class ENTGetProveedorAll_Result
    {
        /// <summary>
        /// Prop:
        ///     •	En: ProveedorClienteID
        ///     •	De: Código de Proveedor
        /// </summary>
        private int proveedorClienteID;

        /// <summary>
        /// Prop:
        ///     •	En: RazonSocial
        ///     •	De: Nombre o razón social de la empresa
        /// </summary>
        private string razonSocial;

        /// <summary>
        /// Prop:
        ///     •	En: Direccion
        ///     •	De: Dirección donde se encuentra la empresa
        /// </summary>
        private string direccion;

        /// <summary>
        /// Prop:
        ///     •	En: TipoDocumentoID
        ///     •	De: Tipo de documento de identidad de empresa
        /// </summary>
        private string tipoDocumentoID;

        /// <summary>
        /// Prop:
        ///     •	En: NroDocumento
        ///     •	De: Código del documento de identidad
        /// </summary>
        private string nroDocumento;

        /// <summary>
        /// Prop:
        ///     •	En: Telefono1
        ///     •	De: Número de teléfono fijo
        /// </summary>
        private string telefono1;

        /// <summary>
        /// Prop:
        ///     •	En: Telefono2
        ///     •	De: Número de teléfono móvil o casa.
        /// </summary>
        private string telefono2;

        /// <summary>
        /// Prop:
        ///     •	En: Telefono3
        ///     •	De: Número de teléfono
        /// </summary>
        private string telefono3;

        /// <summary>
        /// Prop:
        ///     •	En: Email
        ///     •	De: Correo corporativo de la empresa
        /// </summary>
        private string email;

        /// <summary>
        /// Prop:
        ///     •	En: EmpresaID
        ///     •	De: Código de la empresa.
        /// </summary>
        private string empresaID;

        /// <summary>
        /// Empty constructor for property-by-property filling. Unset strings stay null and the id
        /// stays zero.
        /// </summary>
        public ENTGetProveedorAll_Result()
        {
        }

        /// <summary>
        /// The id is an int, while every other member here is a string, including the company id at
        /// the end.
        /// </summary>
        public int ProveedorClienteID
        {
            get
            {
                return this.proveedorClienteID;
            }
            set
            {
                this.proveedorClienteID = value;
            }
        }

        public string RazonSocial
        {
            get
            {
                return this.razonSocial;
            }
            set
            {
                this.razonSocial = value;
            }
        }

        public string Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }

        /// <summary>
        /// The document type is kept only as a code, with no readable label. It pairs with the
        /// document number below, and nothing ties the two together in this class.
        /// </summary>
        public string TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }

        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }

        /// <summary>
        /// Three phone slots are kept as free strings. Any of them may be null or empty, and their
        /// format is not checked.
        /// </summary>
        public string Telefono1
        {
            get
            {
                return this.telefono1;
            }
            set
            {
                this.telefono1 = value;
            }
        }

        public string Telefono2
        {
            get
            {
                return this.telefono2;
            }
            set
            {
                this.telefono2 = value;
            }
        }

        public string Telefono3
        {
            get
            {
                return this.telefono3;
            }
            set
            {
                this.telefono3 = value;
            }
        }

        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }

        /// <summary>
        /// The company id is a string code rather than a number, so it must be compared as text.
        /// </summary>
        public string EmpresaID
        {
            get
            {
                return this.empresaID;
            }
            set
            {
                this.empresaID = value;
            }
        }
    }
}
