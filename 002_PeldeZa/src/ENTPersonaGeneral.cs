/*
 * Collects a person's names, contact data, document number, password fields, birth date, overdue
 * amount, photo URL and company contact into one mutable object. Each property only stores and
 * returns its own field and none is computed from another, so callers that change parts of a name
 * must also set NombresCompletos themselves.
 */
using System;

namespace PeldeZa
{
    public class ENTPersonaGeneral
    {
        private int _PersonaID;
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _Nombres;
        private string _Email;
        private string _Direccion;
        private string _ReferenciaDireccion;
        private string _Telefono;
        private string _Celular;
        /// <summary>
        /// PasswordAnt and NuevoPassword are two separate strings held exactly as given; the class
        /// does not compare, transform or clear them.
        /// </summary>
        private string _PasswordAnt;
        private string _NuevoPassword;
        private string _NroDocumento;

        /// <summary>
        /// NombresCompletos is not built from Nombres, ApellidoPaterno and ApellidoMaterno; it
        /// stays null until assigned.
        /// </summary>
        private string _NombresCompletos;
        private string _Cargo;

        /// <summary>
        /// An unset FechaNacimiento reads DateTime.MinValue (year 1), so an age computed from it
        /// would come out at about two thousand years instead of failing.
        /// </summary>
        private DateTime _FechaNacimiento;
        /// <summary>
        /// MontoDeudaVencida is decimal with no sign or range check and reads 0 on a new instance.
        /// </summary>
        private decimal _MontoDeudaVencida;
        private string _FotoPersonaUrl;

        private string _CodigoEmpresa;
        private string _TelefonoEmpresa;

        /// <summary>
        /// Seleccionado defaults to false and is independent of every other value.
        /// </summary>
        private bool _Seleccionado;

        public ENTPersonaGeneral()
        {

        }

        public int PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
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

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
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

        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        public string Celular
        {
            get { return _Celular; }
            set { _Celular = value; }
        }

        public string PasswordAnt
        {
            get { return _PasswordAnt; }
            set { _PasswordAnt = value; }
        }

        public string NuevoPassword
        {
            get { return _NuevoPassword; }
            set { _NuevoPassword = value; }
        }

        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }

        public string NombresCompletos
        {
            get { return _NombresCompletos; }
            set { _NombresCompletos = value; }
        }

        public string Cargo
        {
            get { return _Cargo; }
            set { _Cargo = value; }
        }
        
        public DateTime FechaNacimiento
        {
            get { return _FechaNacimiento; }
            set { _FechaNacimiento = value; }
        }

        public decimal MontoDeudaVencida
        {
            get { return _MontoDeudaVencida; }
            set { _MontoDeudaVencida = value; }
        }
        
        public string FotoPersonaUrl
        {
            get { return _FotoPersonaUrl; }
            set { _FotoPersonaUrl = value; }
        }
        
        public string CodigoEmpresa
        {
            get { return _CodigoEmpresa; }
            set { _CodigoEmpresa = value; }
        }
        
        public string TelefonoEmpresa
        {
            get { return _TelefonoEmpresa; }
            set { _TelefonoEmpresa = value; }
        }
        
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set { _Seleccionado = value; }
        }
    }
}
