/*
 * Carries one flat row of IDs, flags and descriptions, and adds four getters that compute text
 * from other properties. GrupoCompuestoLibroCuenta and ClaveCompuestaLibroCuenta build keys by
 * joining LibroContableID with GrupoID or with CuentaID. DescriTipoAsiento and DescriLibroContable
 * map TipoComprasVentasID and LibroContableID to fixed labels. Each computed getter writes its
 * result back into its backing field. For that reason the ID properties must be set before these
 * getters are read, and a value assigned through one of their setters can be replaced by the next
 * read.
 */
namespace PeldeZa
{
    public class ENTGetCombinacionAll_Result
    {
        private int _combinacionID;
        /// <summary>
        /// DescriTipoAsiento compares this string case-sensitively against "C" and "V".
        /// </summary>
        private string _tipoComprasVentasID;
        private short _tasaEducativaTipoID;
        private short _medioPagoID;
        private short _cuentaBancoID;
        private short _tipoDocumentoID;
        private short _cuentaIDCombinacion;
        private string _estadoID;
        private int _combinacionDetalleID;
        /// <summary>
        /// This one byte drives DescriLibroContable and both composite keys, so changing it changes
        /// three computed properties.
        /// </summary>
        private byte _libroContableID;
        private short _cuentaID;
        /// <summary>
        /// Debe and Haber are independent flags. Nothing here keeps them exclusive, so both can be
        /// true or both false.
        /// </summary>
        private bool _debe;
        private bool _haber;
        /// <summary>
        /// This is a byte, so the value lies between 0 and 255, and the setter stores it without
        /// any range check.
        /// </summary>
        private byte _porcentaje;
        private string _descriTasaEducativaTipo;
        private string _nombreCuenta;
        private string _ctaCnt;
        private short _grupoID;
        private byte _claseID;
        private byte _tipoCuentaContableID;
        private string _descriMedioPago;
        private string _descriTipoDocumento;
        private string _descriCuentaCombinacion;
        private string _descriCuentaOTasaEducativa;
        private string _nombreCuentaBanco;
        /// <summary>
        /// Starts empty, but every read of GrupoCompuestoLibroCuenta overwrites it before
        /// returning, so this initial value is never returned.
        /// </summary>
        private string _grupoCompuestoLibroCuenta = string.Empty;
        /// <summary>
        /// Like the field above, this is overwritten on every read of ClaveCompuestaLibroCuenta, so
        /// the empty start value is never returned.
        /// </summary>
        private string _claveCompuestaLibroCuenta = string.Empty;
        /// <summary>
        /// DescriTipoAsiento returns this empty string when TipoComprasVentasID is neither "C" nor
        /// "V" and nothing has been assigned yet.
        /// </summary>
        private string _descriTipoAsiento = string.Empty;
        /// <summary>
        /// DescriLibroContable returns this empty string when LibroContableID is outside 1 to 3 and
        /// nothing has been assigned yet.
        /// </summary>
        private string _descriLibroContable = string.Empty;

        /// <summary>
        /// Assigns nothing. On a fresh instance LibroContableID is 0, so DescriLibroContable
        /// returns the empty initial string.
        /// </summary>
        public ENTGetCombinacionAll_Result()
        {
        }

        public int CombinacionID
        {
            get
            {
                return _combinacionID;
            }
            set
            {
                _combinacionID = value;
            }
        }
        public string TipoComprasVentasID
        {
            get
            {
                return _tipoComprasVentasID;
            }
            set
            {
                _tipoComprasVentasID = value;
            }
        }
        public short TasaEducativaTipoID
        {
            get
            {
                return _tasaEducativaTipoID;
            }
            set
            {
                _tasaEducativaTipoID = value;
            }
        }
        public short MedioPagoID
        {
            get
            {
                return _medioPagoID;
            }
            set
            {
                _medioPagoID = value;
            }
        }
        public short CuentaBancoID
        {
            get
            {
                return _cuentaBancoID;
            }
            set
            {
                _cuentaBancoID = value;
            }
        }
        public short TipoDocumentoID
        {
            get
            {
                return _tipoDocumentoID;
            }
            set
            {
                _tipoDocumentoID = value;
            }
        }
        public short CuentaIDCombinacion
        {
            get
            {
                return _cuentaIDCombinacion;
            }
            set
            {
                _cuentaIDCombinacion = value;
            }
        }
        public string EstadoID
        {
            get
            {
                return _estadoID;
            }
            set
            {
                _estadoID = value;
            }
        }
        public int CombinacionDetalleID
        {
            get
            {
                return _combinacionDetalleID;
            }
            set
            {
                _combinacionDetalleID = value;
            }
        }
        public byte LibroContableID
        {
            get
            {
                return _libroContableID;
            }
            set
            {
                _libroContableID = value;
            }
        }
        public short CuentaID
        {
            get
            {
                return _cuentaID;
            }
            set
            {
                _cuentaID = value;
            }
        }
        public bool Debe
        {
            get
            {
                return _debe;
            }
            set
            {
                _debe = value;
            }
        }
        public bool Haber
        {
            get
            {
                return _haber;
            }
            set
            {
                _haber = value;
            }
        }
        public byte Porcentaje
        {
            get
            {
                return _porcentaje;
            }
            set
            {
                _porcentaje = value;
            }
        }
        public string DescriTasaEducativaTipo
        {
            get
            {
                return _descriTasaEducativaTipo;
            }
            set
            {
                _descriTasaEducativaTipo = value;
            }
        }
        public string NombreCuenta
        {
            get
            {
                return _nombreCuenta;
            }
            set
            {
                _nombreCuenta = value;
            }
        }
        public string CtaCnt
        {
            get
            {
                return _ctaCnt;
            }
            set
            {
                _ctaCnt = value;
            }
        }
        public short GrupoID
        {
            get
            {
                return _grupoID;
            }
            set
            {
                _grupoID = value;
            }
        }
        public byte ClaseID
        {
            get
            {
                return _claseID;
            }
            set
            {
                _claseID = value;
            }
        }
        public byte TipoCuentaContableID
        {
            get
            {
                return _tipoCuentaContableID;
            }
            set
            {
                _tipoCuentaContableID = value;
            }
        }
        public string DescriMedioPago
        {
            get
            {
                return _descriMedioPago;
            }
            set
            {
                _descriMedioPago = value;
            }
        }
        public string DescriTipoDocumento
        {
            get
            {
                return _descriTipoDocumento;
            }
            set
            {
                _descriTipoDocumento = value;
            }
        }
        public string DescriCuentaCombinacion
        {
            get
            {
                return _descriCuentaCombinacion;
            }
            set
            {
                _descriCuentaCombinacion = value;
            }
        }
        public string GrupoCompuestoLibroCuenta
        {
            get
            {
                // Joins the decimal text of both IDs with no separator. For example,
                // LibroContableID 2 and GrupoID 15 give "215".
                _grupoCompuestoLibroCuenta = LibroContableID.ToString() + GrupoID.ToString();
                return _grupoCompuestoLibroCuenta;
            }
            // The value stored here is replaced on the next get, so assigning it does not change
            // what the getter returns.
            set
            {
                _grupoCompuestoLibroCuenta = value;
            }
        }
        public string ClaveCompuestaLibroCuenta
        {
            get
            {
                // Uses the same joining with CuentaID. For example, LibroContableID 3 and CuentaID
                // 101 give "3101".
                _claveCompuestaLibroCuenta = LibroContableID.ToString() + CuentaID.ToString();
                return _claveCompuestaLibroCuenta;
            }
            set
            {
                // Like the group key's setter, this value is lost on the next read.
                _claveCompuestaLibroCuenta = value;
            }
        }
        public string DescriCuentaOTasaEducativa
        {
            get
            {
                return _descriCuentaOTasaEducativa;
            }
            set
            {
                _descriCuentaOTasaEducativa = value;
            }
        }
        public string DescriTipoAsiento
        {
            get
            {
                // The == comparisons below are ordinal and case-sensitive. So "c" or " C" matches
                // neither branch, and a null value falls through as well.
                string c = TipoComprasVentasID;
                if (c == "C")
                {
                    _descriTipoAsiento = "Compra";
                }
                else if (c == "V")
                {
                    _descriTipoAsiento = "Venta";
                }
                // With no match the field keeps its previous content. For example, an object read
                // once with "C" and then changed to "X" still reports "Compra".
                return _descriTipoAsiento;
            }
            set
            {
                // A value set here is returned only while TipoComprasVentasID is neither "C" nor
                // "V"; otherwise the next get replaces it.
                _descriTipoAsiento = value;
            }
        }
        public string DescriLibroContable
        {
            get
            {
                // Only IDs 1, 2 and 3 update the field. Any other byte, including the default 0,
                // leaves the last label or the initial empty string in place.
                switch (LibroContableID)
                {
                    case 1:
                        _descriLibroContable = "Diario";
                        break;
                    case 2:
                        _descriLibroContable = "Mayor";
                        break;
                    case 3:
                        _descriLibroContable = "Venta";
                        break;
                }
                return _descriLibroContable;
            }
            set
            {
                // A value set here survives reads only while LibroContableID stays outside 1 to 3.
                _descriLibroContable = value;
            }
        }
        public string NombreCuentaBanco
        {
            get
            {
                return _nombreCuentaBanco;
            }
            set
            {
                _nombreCuentaBanco = value;
            }
        }
    }
}
