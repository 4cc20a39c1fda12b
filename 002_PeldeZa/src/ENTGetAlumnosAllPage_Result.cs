/*
 * Holds one student's personal and contact data as read/write properties, each backed by a private
 * field with no checks and no computed values. The name is kept in three separate strings
 * (ApellidoPaterno, ApellidoMaterno, Nombres), and the identity document as a numeric
 * TipoDocumentoID plus the NroDocumento text.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAlumnosAllPage_Result
    {
        private int _AlumnoID;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        private string _EstadoCivil;
        private string _Sexo;
        private string _Direccion;
        private string _ReferenciaDireccion;
        /// <summary>
        /// TipoDocumentoID is int here, while ENTGetAlumnosAll_Result declares the same property as
        /// short, so copying from this class into that one needs an explicit cast.
        /// </summary>
        private int _TipoDocumentoID;
        /// <summary>
        /// Stored as text, so leading zeros and any non-digit characters in the document number are
        /// kept as given.
        /// </summary>
        private string _NroDocumento;
        /// <summary>
        /// Non-nullable here and DateTime.MinValue when unset, whereas ENTGetAlumnosAll_Result uses
        /// DateTime?, so a null birth date from there has no direct equivalent in this class.
        /// </summary>
        private DateTime _FechaNacimiento;
        private string _LugarNacimiento;
        private string _TelefonoFijo;
        private string _TelefonoMovil;
        private string _Email;
        private string _EmailInstitucional;
        /// <summary>
        /// FotoSN is a string in this class but a bool in ENTGetAlumnosAll_Result; moving the value
        /// between them needs a conversion.
        /// </summary>
        private string _FotoSN;

        public ENTGetAlumnosAllPage_Result()
        {

        }
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public string ApellidoPaterno
        {
            get { return _ApellidoPaterno; }
            set { _ApellidoPaterno = value; }
        }
        public string ApellidoMaterno
        {
            get { return _ApellidoMaterno; }
            set { _ApellidoMaterno = value; }
        }
        public string Nombres
        {
            get { return _Nombres; }
            set { _Nombres = value; }
        }
        public string EstadoCivil
        {
            get { return _EstadoCivil; }
            set { _EstadoCivil = value; }
        }
        public string Sexo
        {
            get { return _Sexo; }
            set { _Sexo = value; }
        }
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        public string ReferenciaDireccion
        {
            get { return _ReferenciaDireccion; }
            set { _ReferenciaDireccion = value; }
        }
        public int TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }
        public string LugarNacimiento
        {
            get { return _LugarNacimiento; }
            set { _LugarNacimiento = value; }
        }
        public string TelefonoFijo
        {
            get { return _TelefonoFijo; }
            set { _TelefonoFijo = value; }
        }
        public string TelefonoMovil
        {
            get { return _TelefonoMovil; }
            set { _TelefonoMovil = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public string EmailInstitucional
        {
            get { return _EmailInstitucional; }
            set { _EmailInstitucional = value; }
        }
        public string FotoSN
        {
            get { return _FotoSN; }
            set { _FotoSN = value; }
        }
    }
}
