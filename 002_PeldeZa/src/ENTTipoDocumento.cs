/*
 * Holds one record's configuration values as a mutable object: a parameterless constructor and a
 * private field behind each public get/set property, with accessors that store and return values
 * unchanged. Some settings are strings and others are bools, so unset string settings read null
 * and unset flags read false. The class applies no defaults, validation or cross-field rules of
 * its own.
 */
namespace PeldeZa
{
    public class ENTTipoDocumento
    {
        /// <summary>
        /// A short key, 0 until assigned.
        /// </summary>
        private short tipoDocumentoID ;
        private string descripcion ;
        /// <summary>
        /// These settings are free strings; the class does not restrict them to any set of codes,
        /// so null, empty or any text is stored as given.
        /// </summary>
        private string ingresoEgreso ;
        private string legalInterno ;
        private string impresora ;
        /// <summary>
        /// GeneraNumI and GeneraNumE are strings, while GenNroDeTabla is a bool; each is stored
        /// separately and nothing here relates them.
        /// </summary>
        private string generaNumI ;
        private string generaNumE ;
        private bool genNroDeTabla ;
        private string tipoDocumentoGob ;
        /// <summary>
        /// A short here, so values run from -32768 to 32767 and default to 0.
        /// </summary>
        private short cuentaID;
        /// <summary>
        /// Both flags start false, and setting one does not affect the other.
        /// </summary>
        private bool editable ;
        private bool habilitadoCaja ;
        /// <summary>
        /// The status is an unchecked string, null on a fresh instance.
        /// </summary>
        private string estadoID ;
        private short sucursalID ;
        private string empresaID ;

        /// <summary>
        /// Every setting starts at its type default: 0, false or null.
        /// </summary>
        public ENTTipoDocumento()
        {
        }
        public short TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID= value;
            }
        }
        public string Descripcion
        {
            get
            {
                return this.descripcion ;
            }
            set
            {
                this.descripcion= value;
            }
        }

        public string IngresoEgreso
        {
            get
            {
                return this.ingresoEgreso ;
            }
            set
            {
                this.ingresoEgreso= value;
            }
        }

        public string LegalInterno
        {
            get
            {
                return this.legalInterno ;
            }
            set
            {
                this.legalInterno= value;
            }
        }

        public string Impresora
        {
            get
            {
                return this.impresora ;
            }
            set
            {
                this.impresora= value;
            }
        }

        public string GeneraNumI
        {
            get
            {
                return this.generaNumI ;
            }
            set
            {
                this.generaNumI= value;
            }
        }

        public string GeneraNumE
        {
            get
            {
                return this.generaNumE ;
            }
            set
            {
                this.generaNumE= value;
            }
        }

        public bool GenNroDeTabla
        {
            get
            {
                return this.genNroDeTabla ;
            }
            set
            {
                this.genNroDeTabla= value;
            }
        }

        public string TipoDocumentoGob
        {
            get
            {
                return this.tipoDocumentoGob ;
            }
            set
            {
                this.tipoDocumentoGob= value;
            }
        }

        public short CuentaID
        {
            get
            {
                return this.cuentaID;
            }
            set
            {
                this.cuentaID = value;
            }
        }

        public bool Editable
        {
            get
            {
                return this.editable ;
            }
            set
            {
                this.editable= value;
            }
        }

        public bool HabilitadoCaja
        {
            get
            {
                return this.habilitadoCaja ;
            }
            set
            {
                this.habilitadoCaja= value;
            }
        }

        public string EstadoID
        {
            get
            {
                return this.estadoID ;
            }
            set
            {
                this.estadoID= value;
            }
        }

        public short SucursalID
        {
            get
            {
                return this.sucursalID ;
            }
            set
            {
                this.sucursalID= value;
            }
        }

        public string EmpresaID
        {
            get
            {
                return this.empresaID ;
            }
            set
            {
                this.empresaID= value;
            }
        }
    }
}
