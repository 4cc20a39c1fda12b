/*
 * Pairs a Debe account and a Haber account, each with a short id, a code string and a description.
 * It adds a separate DescripcionCuentaDH text and an int Porcentaje, and every property only
 * stores its value.
 */
namespace PeldeZa
{
    public class ENTEstructuraAsiento
    {
        public ENTEstructuraAsiento() { }

        /// <summary>
        /// A short holds -32768 to 32767, so an account id outside that range cannot be assigned
        /// without an explicit cast.
        /// </summary>
        short _CuentaIDDebe;
        public short CuentaIDDebe
        {
            get { return _CuentaIDDebe; }
            set { _CuentaIDDebe = value; }
        }

        string _CodigoCuentaDebe;
        public string CodigoCuentaDebe
        {
            get { return _CodigoCuentaDebe; }
            set { _CodigoCuentaDebe = value; }
        }

        string _DescripcionCuentaDH;
        public string DescripcionCuentaDH
        {
            get { return _DescripcionCuentaDH; }
            set { _DescripcionCuentaDH = value; }
        }

        string _DescripcionCuentaDebe;
        public string DescripcionCuentaDebe
        {
            get { return _DescripcionCuentaDebe; }
            set { _DescripcionCuentaDebe = value; }
        }

        short _CuentaIDHaber;
        public short CuentaIDHaber
        {
            get { return _CuentaIDHaber; }
            set { _CuentaIDHaber = value; }
        }

        string _CodigoCuentaHaber;
        public string CodigoCuentaHaber
        {
            get { return _CodigoCuentaHaber; }
            set { _CodigoCuentaHaber = value; }
        }

        string _DescripcionCuentaHaber;
        public string DescripcionCuentaHaber
        {
            get { return _DescripcionCuentaHaber; }
            set { _DescripcionCuentaHaber = value; }
        }

        /// <summary>
        /// Stored as a whole int with no range check, so a value such as 12.5 cannot be held, and
        /// values below 0 or above 100 are accepted.
        /// </summary>
        int _Porcentaje;
        public int Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
    }
}
