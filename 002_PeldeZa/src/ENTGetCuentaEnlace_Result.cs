/*
 * Holds one row linking CuentaEnlaceID and TasaEducativaID to CuentaID, CuentaIDDebe and
 * CuentaIDHaber, with a TipoDH code and a byte Porcentaje. Every property just stores and returns
 * its field.
 */
namespace PeldeZa
{
    public class ENTGetCuentaEnlace_Result
    {
        private int _cuentaEnlaceID;
        private short _tasaEducativaID;
        private short _cuentaID;
        /// <summary>
        /// TipoDH is a free string. Nothing here ties it to CuentaIDDebe or CuentaIDHaber, or picks
        /// one of them from it.
        /// </summary>
        private string _tipoDH;
        /// <summary>
        /// This is a byte, so the value stays from 0 to 255 and the setter applies no further
        /// check.
        /// </summary>
        private byte _porcentaje;
        /// <summary>
        /// CuentaIDDebe and CuentaIDHaber are shorts that default to 0. Nothing checks whether they
        /// differ or match CuentaID.
        /// </summary>
        private short _cuentaIDDebe;
        private short _cuentaIDHaber;

        public ENTGetCuentaEnlace_Result()
        {
        }

        public int CuentaEnlaceID
        {
            get
            {
                return _cuentaEnlaceID;
            }
            set
            {
                _cuentaEnlaceID = value;
            }
        }
        public short TasaEducativaID
        {
            get
            {
                return _tasaEducativaID;
            }
            set
            {
                _tasaEducativaID = value;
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
        public string TipoDH
        {
            get
            {
                return _tipoDH;
            }
            set
            {
                _tipoDH = value;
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
        public short CuentaIDDebe
        {
            get
            {
                return _cuentaIDDebe;
            }
            set
            {
                _cuentaIDDebe = value;
            }
        }
        public short CuentaIDHaber
        {
            get
            {
                return _cuentaIDHaber;
            }
            set
            {
                _cuentaIDHaber = value;
            }
        }
    }
}
