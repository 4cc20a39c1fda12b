namespace PeldeZa
{
    /// <summary>
    /// Holds one client/supplier row. It differs from the full supplier listing by adding the
    /// readable document-type description and a state code, and by dropping the company id.
    /// </summary>
    public class ENTGetProveedorCliente_Result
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
        ///     •	En: DescripcionTipoDocumento
        ///     •	De: Nombre del tipo de identidad de documento
        /// </summary>
        private string descripcionTipoDocumento;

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
        ///     •	De: Correo Corporativo de la empresa
        /// </summary>
        private string email;

        /// <summary>
        /// Prop:
        ///     •	En: EstadoID
        ///     •	De: Código del estado (HAB,DES)
        /// </summary>
        private string estadoID;

        /// <summary>
        /// Empty constructor so the record can be filled property by property. Strings start null
        /// and the id starts at zero.
        /// </summary>
        public ENTGetProveedorCliente_Result()
        {
        }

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

        /// <summary>
        /// The description is stored independently of the document-type code. Setting one does not
        /// change the other, so both must be filled from the same source row.
        /// </summary>
        public string DescripcionTipoDocumento
        {
            get
            {
                return this.descripcionTipoDocumento;
            }
            set
            {
                this.descripcionTipoDocumento = value;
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
        /// The phone fields accept any string, including null. Callers must handle a missing second
        /// or third number.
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
        /// The state code is a plain string, documented as HAB or DES. No value is validated on
        /// set, so any other string is kept as given.
        /// </summary>
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }

        public string CampoID { get; set; }
    }
}
