/*
 * Describes one line of a CPEDocumento: product text, quantity, base price and the product, unit
 * and tax-type codes. No member multiplies quantity by price or applies the tax type, so this type
 * holds no line total.
 */
namespace PeldeZa
{
    public class CPEDocumentoDetalle
    {
        public CPEDocumentoDetalle()
        {

        }

        private string _producto;
        /// <summary>
        /// Decimal keeps fractional quantities such as 2.5 exact in base ten.
        /// </summary>
        private decimal _cantidad;
        /// <summary>
        /// Like cantidad, kept as decimal so a price such as 0.10 is stored exactly rather than as
        /// a binary fraction.
        /// </summary>
        private decimal _precio_base;
        private string _codigo_sunat;
        private string _codigo_producto;
        private string _codigo_unidad;
        /// <summary>
        /// The codes are text and stored as given; nothing here checks them against a list of
        /// allowed values.
        /// </summary>
        private string _tipo_igv_codigo;
        public string producto
        {
            get
            {
                return _producto;
            }
            set
            {
                _producto = value;
            }
        }

        public decimal cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                _cantidad = value;
            }
        }

        public decimal precio_base
        {
            get
            {
                return _precio_base;
            }
            set
            {
                _precio_base = value;
            }
        }

        public string codigo_sunat
        {
            get
            {
                return _codigo_sunat;
            }
            set
            {
                _codigo_sunat = value;
            }
        }

        public string codigo_producto
        {
            get
            {
                return _codigo_producto;
            }
            set
            {
                _codigo_producto = value;
            }
        }

        public string codigo_unidad
        {
            get
            {
                return _codigo_unidad;
            }
            set
            {
                _codigo_unidad = value;
            }
        }

        public string tipo_igv_codigo
        {
            get
            {
                return _tipo_igv_codigo;
            }
            set
            {
                _tipo_igv_codigo = value;
            }
        }
    }
}
