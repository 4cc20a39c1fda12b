/*
 * Holds five string values under lower-case property names, each a direct read and write of its
 * private field.
 */
namespace PeldeZa
{
    public class RespuestaApiMarcacionDRAMEVO
    {
        /// <summary>
        /// _success is a string, not a bool, so a test on it compares text; under ordinal
        /// comparison "True" and "true" differ.
        /// </summary>
        private string _success;
        private string _message;
        /// <summary>
        /// _deuda and _fechavencimiento are stored unparsed as text, so arithmetic on them needs
        /// conversion first.
        /// </summary>
        private string _deuda;
        private string _color;
        private string _fechavencimiento;

        public RespuestaApiMarcacionDRAMEVO() { }

        public string success
        {
            get { return _success; }
            set { this._success = value; }
        }

        public string message
        {
            get { return _message; }
            set { this._message = value; }
        }

        public string deuda
        {
            get { return _deuda; }
            set { this._deuda = value; }
        }

        public string color
        {
            get { return _color; }
            set { this._color = value; }
        }

        public string fechavencimiento
        {
            get { return _fechavencimiento; }
            set { this._fechavencimiento = value; }
        }
    }
}
