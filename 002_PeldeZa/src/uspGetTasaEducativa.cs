/*
 * Holds one record of eleven values in get/set properties: six strings, two bools, a short, a byte
 * and a decimal. Setters store values as given with no checks. Each code field sits beside its
 * text field without a link, so TipoTasaID and DescriTipoTasa, or MonedaID and DescriMoneda, agree
 * only if the caller sets both.
 */
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    public class uspGetTasaEducativa
    {
        public uspGetTasaEducativa()
        {
        }

        private short _TasaEducativaID;
        public short TasaEducativaID
        {
            get
            {
                return _TasaEducativaID;
            }
            set
            {
                _TasaEducativaID = value;
            }
        }

        private byte _TipoTasaID;
        public byte TipoTasaID
        {
            get
            {
                return _TipoTasaID;
            }
            set
            {
                _TipoTasaID = value;
            }
        }

        private string _DescriTipoTasa;
        public string DescriTipoTasa
        {
            get
            {
                return _DescriTipoTasa;
            }
            set
            {
                _DescriTipoTasa = value;
            }
        }

        private string _NombreTasa;
        public string NombreTasa
        {
            get
            {
                return _NombreTasa;
            }
            set
            {
                _NombreTasa = value;
            }
        }

        /// <summary>
        /// decimal keeps amounts exact in base 10, so 3 times 12.10 gives 36.30 with no rounding
        /// drift. The amount carries no currency of its own; that is held separately in MonedaID,
        /// and no check forbids a negative or zero cost.
        /// </summary>
        private decimal _CostoTasa;
        public decimal CostoTasa
        {
            get
            {
                return _CostoTasa;
            }
            set
            {
                _CostoTasa = value;
            }
        }

        /// <summary>
        /// CuentaID is a string here, while uspGetTasaEducativaTipoAll declares CuentaID as a
        /// short, so moving a value between them needs parsing one way and formatting the other.
        /// </summary>
        private string _CuentaID;
        public string CuentaID
        {
            get
            {
                return _CuentaID;
            }
            set
            {
                _CuentaID = value;
            }
        }

        private string _MonedaID;
        public string MonedaID
        {
            get
            {
                return _MonedaID;
            }
            set
            {
                _MonedaID = value;
            }
        }

        private string _DescriMoneda;
        public string DescriMoneda
        {
            get
            {
                return _DescriMoneda;
            }
            set
            {
                _DescriMoneda = value;
            }
        }

        /// <summary>
        /// The class never consults this flag, so setting CostoTasa works the same whether it is
        /// true or false.
        /// </summary>
        private bool _MontoEditable;
        public bool MontoEditable
        {
            get
            {
                return _MontoEditable;
            }
            set
            {
                _MontoEditable = value;
            }
        }

        private bool _Web;
        public bool Web
        {
            get
            {
                return _Web;
            }
            set
            {
                _Web = value;
            }
        }

        private string _EstadoTasaID;
        public string EstadoTasaID
        {
            get
            {
                return _EstadoTasaID;
            }
            set
            {
                _EstadoTasaID = value;
            }
        }
    }
}
