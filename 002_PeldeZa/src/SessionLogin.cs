/*
 * Keeps NroDocumento, three name strings, a Rol string, a Token and an Expiration time, each
 * behind a get/set property with no checks.
 */
using System;


namespace PeldeZa
{
    public class SessionLogin
    {
        private string _NroDocumento;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        /// <summary>
        /// _Rol is a string, not the Rol class, so it holds only text.
        /// </summary>
        private string _Rol;
        private string _Token;
        /// <summary>
        /// Nothing here checks expiry; DateTime comparison ignores Kind, so Expiration must be
        /// compared against a time in the same zone, e.g. both from DateTime.UtcNow or both local.
        /// </summary>
        private DateTime _Expiration;

        public SessionLogin() { }

        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { this._NroDocumento = value; }
        }

        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { this._ApellidoPaterno = value; }
        }

        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { this._ApellidoMaterno = value; }
        }

        public string Nombres
        {
            get { return _Nombres; }
            set { this._Nombres = value; }
        }

        public string Rol
        {
            get { return _Rol; }
            set { this._Rol = value; }
        }

        public string Token
        {
            get { return _Token; }
            set { this._Token = value; }
        }

        public DateTime Expiration
        {
            get { return _Expiration; }
            set { this._Expiration = value; }
        }
    }
}
