/*
 * Holds the header of one sale document: series and number, issue date and time, due date,
 * currency and payment-method ids, four decimal totals, the document type code, a note, detraccion
 * fields and a reference to a related document. Dates and times are strings, so their format is
 * whatever the caller writes and nothing here parses or compares them. The totals are independent
 * properties; no member adds them up or checks that total_igv agrees with total_gravada.
 */
namespace PeldeZa
{
    public class CPEVenta
    {
        public CPEVenta()
        {

        }

        private string _serie;
        /// <summary>
        /// Serie and numero are text, so a number written with leading zeros keeps them.
        /// </summary>
        private string _numero;
        /// <summary>
        /// Stored as text, so a malformed date is kept as is; fecha_vencimiento and hora_emision
        /// work the same way.
        /// </summary>
        private string _fecha_emision;
        private string _hora_emision;
        private string _fecha_vencimiento;
        /// <summary>
        /// Currency and payment method are ids held as strings; an unknown id is stored without
        /// complaint.
        /// </summary>
        private string _moneda_id;
        private string _forma_pago_id;
        /// <summary>
        /// The totals use decimal, so adding amounts like 0.10 and 0.20 gives exactly 0.30 with no
        /// binary rounding; a total never set stays 0.
        /// </summary>
        private decimal _total_gravada;
        private decimal _total_igv;
        private decimal _total_exonerada;
        private decimal _total_inafecta;
        /// <summary>
        /// The document type code is text and is not checked against any list.
        /// </summary>
        private string _tipo_documento_codigo;
        private string _nota;
        private string _detraccion_codigo;
        /// <summary>
        /// The percentage is text, not a number, so any arithmetic with it needs parsing first, and
        /// forms like "12" or "12%" are accepted alike.
        /// </summary>
        private string _detraccion_porcentaje;
        /// <summary>
        /// The four relacionado_ fields describe another document by series, number, reason code
        /// and type; they are separate properties, so nothing keeps them consistent with one
        /// another or with serie and numero above.
        /// </summary>
        private string _relacionado_serie;
        private string _relacionado_numero;
        private string _relacionado_motivo_codigo;
        private string _relacionado_tipo_documento;

        public string serie
        {
            get
            {
                return _serie;
            }
            set
            {
                _serie = value;
            }
        }

        public string numero
        {
            get
            {
                return _numero;
            }
            set
            {
                _numero = value;
            }
        }

        public string fecha_emision
        {
            get
            {
                return _fecha_emision;
            }
            set
            {
                _fecha_emision = value;
            }
        }

        public string hora_emision
        {
            get
            {
                return _hora_emision;
            }
            set
            {
                _hora_emision = value;
            }
        }

        public string fecha_vencimiento
        {
            get
            {
                return _fecha_vencimiento;
            }
            set
            {
                _fecha_vencimiento = value;
            }
        }

        public string moneda_id
        {
            get
            {
                return _moneda_id;
            }
            set
            {
                _moneda_id = value;
            }
        }

        public string forma_pago_id
        {
            get
            {
                return _forma_pago_id;
            }
            set
            {
                _forma_pago_id = value;
            }
        }

        public decimal total_gravada
        {
            get
            {
                return _total_gravada;
            }
            set
            {
                _total_gravada = value;
            }
        }

        public decimal total_igv
        {
            get
            {
                return _total_igv;
            }
            set
            {
                _total_igv = value;
            }
        }

        public decimal total_exonerada
        {
            get
            {
                return _total_exonerada;
            }
            set
            {
                _total_exonerada = value;
            }
        }

        public decimal total_inafecta
        {
            get
            {
                return _total_inafecta;
            }
            set
            {
                _total_inafecta = value;
            }
        }

        public string tipo_documento_codigo
        {
            get
            {
                return _tipo_documento_codigo;
            }
            set
            {
                _tipo_documento_codigo = value;
            }
        }

        public string nota
        {
            get
            {
                return _nota;
            }
            set
            {
                _nota = value;
            }
        }

        public string detraccion_codigo
        {
            get
            {
                return _detraccion_codigo;
            }
            set
            {
                _detraccion_codigo = value;
            }
        }

        public string detraccion_porcentaje
        {
            get
            {
                return _detraccion_porcentaje;
            }
            set
            {
                _detraccion_porcentaje = value;
            }
        }

        public string relacionado_serie
        {
            get
            {
                return _relacionado_serie;
            }
            set
            {
                _relacionado_serie = value;
            }
        }

        public string relacionado_numero
        {
            get
            {
                return _relacionado_numero;
            }
            set
            {
                _relacionado_numero = value;
            }
        }

        public string relacionado_motivo_codigo
        {
            get
            {
                return _relacionado_motivo_codigo;
            }
            set
            {
                _relacionado_motivo_codigo = value;
            }
        }

        public string relacionado_tipo_documento
        {
            get
            {
                return _relacionado_tipo_documento;
            }
            set
            {
                _relacionado_tipo_documento = value;
            }
        }

    }
}
