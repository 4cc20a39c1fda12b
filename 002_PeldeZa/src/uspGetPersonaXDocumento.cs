/*
 * Holds eight strings, each through a plain get/set property, so every member starts null and
 * stays null unless assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPersonaXDocumento
    {
        private String _Tipo;
        private String _Email;
        private String _EmailInstitucional;
        /// <summary>
        /// NroDocumento is a String, so leading zeros and non-digit characters are kept as written.
        /// </summary>
        private String _NroDocumento;
        private String _ApellidoPaterno;
        private String _ApellidoMaterno;
        private String _Nombres;
        /// <summary>
        /// Password is stored and returned exactly as given, with no hashing, masking or other
        /// change applied by this class.
        /// </summary>
        private String _Password;

        /// <summary>
        /// There are no other constructors, so values arrive only through the property setters.
        /// </summary>
        public uspGetPersonaXDocumento() { }

        public String Tipo { get { return _Tipo; } set { _Tipo = value; } }
        public String Email { get { return _Email; } set { _Email = value; } }
        public String EmailInstitucional { get { return _EmailInstitucional; } set { _EmailInstitucional = value; } }
        public String NroDocumento { get { return _NroDocumento; } set { _NroDocumento = value; } }
        public String ApellidoPaterno { get { return _ApellidoPaterno; } set { _ApellidoPaterno = value; } }
        public String ApellidoMaterno { get { return _ApellidoMaterno; } set { _ApellidoMaterno = value; } }
        public String Nombres { get { return _Nombres; } set { _Nombres = value; } }
        public String Password { get { return _Password; } set { _Password = value; } }
    }
}
