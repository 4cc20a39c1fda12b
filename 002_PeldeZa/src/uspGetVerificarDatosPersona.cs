/*
 * Carries one record as thirty private fields, each wrapped by a public property that returns or
 * overwrites the field directly, with no validation, conversion or side effect. The empty
 * constructor leaves every field at its language default, so a caller creates the object and then
 * sets the properties it needs, in any order. Several fields share names with
 * uspGetVerificarDatosAlumno but not always types: TipoDocumentoID is a string here and an Int16
 * there, so values cannot be copied between the two without conversion.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Has no behavior beyond its accessors; it performs no verification itself and reports only
    /// what was last assigned.
    /// </summary>
    public class uspGetVerificarDatosPersona
    {
        /// <summary>
        /// Starts at 0 until set; nothing in the class distinguishes an unset identifier from a
        /// real zero.
        /// </summary>
        private int personalID;
        /// <summary>
        /// String fields start as null rather than empty, so readers that call string members on an
        /// unassigned property throw NullReferenceException.
        /// </summary>
        private string usuarioID;
        private string apellidoPaterno;
        private string apellidoMaterno;
        private string nombresPersonal;
        /// <summary>
        /// Independent of ApellidoPaterno, ApellidoMaterno and NombresPersonal; changing those
        /// parts does not rebuild this value.
        /// </summary>
        private string nombresCompletosPersona;
        private string direccion;
        private string referenciaDireccion;
        /// <summary>
        /// A string here, while uspGetVerificarDatosAlumno stores TipoDocumentoID as Int16;
        /// comparing the two needs an explicit parse or format.
        /// </summary>
        private string tipoDocumentoID;
        private string nroDocumento;
        /// <summary>
        /// Nullable, so a missing date can be null; the same holds for fechaEntrada and
        /// fechaSalida.
        /// </summary>
        private System.Nullable<System.DateTime> fechaNacimiento;
        private string telefonoFijo;
        private string telefonoMovil;
        private string sexo;
        private string email;
        /// <summary>
        /// An Int16 limited to -32768 to 32767; in an unchecked context a cast from a larger int
        /// wraps, as (short)32768 gives -32768.
        /// </summary>
        private System.Int16 profesionID;
        private string ultimoTitulo;
        /// <summary>
        /// A byte, so only 0 to 255 fits; an unchecked (byte)256 becomes 0 and (byte)300 becomes
        /// 44, while a checked cast throws OverflowException.
        /// </summary>
        private byte aniosExperiencia;
        private System.Nullable<System.DateTime> fechaEntrada;
        private string cuentaID;
        private string estadoID;
        /// <summary>
        /// An int that starts at 0; no member here relates it to PersonalID or UsuarioID.
        /// </summary>
        private int idAnterior;
        private string estadoCivil;
        /// <summary>
        /// Password, Passwordtemporal and RestablecerPassword are stored as given; this class does
        /// no hashing, comparison or reset, leaving that to the code that uses them.
        /// </summary>
        private string password;
        private string passwordtemporal;
        private bool restablecerPassword;
        /// <summary>
        /// Null when unset, so readers must test HasValue before using Value, which throws
        /// InvalidOperationException on null.
        /// </summary>
        private System.Nullable<System.DateTime> fechaSalida;
        /// <summary>
        /// AreaID and SucursalID are Int16 values that default to 0, with the same range limit as
        /// profesionID.
        /// </summary>
        private System.Int16 areaID;
        private System.Int16 sucursalID;
        /// <summary>
        /// Defaults to false; an unassigned flag reads the same as one set to false explicitly.
        /// </summary>
        private bool fotoSN;
        
        public uspGetVerificarDatosPersona()
        {
        }
        
        /// <summary>
        /// Every property in this class is a direct read or write of its field, so setting them in
        /// any order gives the same final state.
        /// </summary>
        public int PersonalID
        {
            get
            {
                return this.personalID;
            }
            set
            {
                this.personalID = value;
            }
        }
        
        public string UsuarioID
        {
            get
            {
                return this.usuarioID;
            }
            set
            {
                this.usuarioID = value;
            }
        }
        
        public string ApellidoPaterno
        {
            get
            {
                return this.apellidoPaterno;
            }
            set
            {
                this.apellidoPaterno = value;
            }
        }
        
        public string ApellidoMaterno
        {
            get
            {
                return this.apellidoMaterno;
            }
            set
            {
                this.apellidoMaterno = value;
            }
        }
        
        public string NombresPersonal
        {
            get
            {
                return this.nombresPersonal;
            }
            set
            {
                this.nombresPersonal = value;
            }
        }
        
        public string NombresCompletosPersona
        {
            get
            {
                return this.nombresCompletosPersona;
            }
            set
            {
                this.nombresCompletosPersona = value;
            }
        }
        
        public string Direccion
        {
            get
            {
                return this.direccion;
            }
            set
            {
                this.direccion = value;
            }
        }
        
        public string ReferenciaDireccion
        {
            get
            {
                return this.referenciaDireccion;
            }
            set
            {
                this.referenciaDireccion = value;
            }
        }
        
        public string TipoDocumentoID
        {
            get
            {
                return this.tipoDocumentoID;
            }
            set
            {
                this.tipoDocumentoID = value;
            }
        }
        
        public string NroDocumento
        {
            get
            {
                return this.nroDocumento;
            }
            set
            {
                this.nroDocumento = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaNacimiento
        {
            get
            {
                return this.fechaNacimiento;
            }
            set
            {
                this.fechaNacimiento = value;
            }
        }
        
        public string TelefonoFijo
        {
            get
            {
                return this.telefonoFijo;
            }
            set
            {
                this.telefonoFijo = value;
            }
        }
        
        public string TelefonoMovil
        {
            get
            {
                return this.telefonoMovil;
            }
            set
            {
                this.telefonoMovil = value;
            }
        }
        
        public string Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }
        
        public string Email
        {
            get
            {
                return this.email;
            }
            set
            {
                this.email = value;
            }
        }
        
        public System.Int16 ProfesionID
        {
            get
            {
                return this.profesionID;
            }
            set
            {
                this.profesionID = value;
            }
        }
        
        public string UltimoTitulo
        {
            get
            {
                return this.ultimoTitulo;
            }
            set
            {
                this.ultimoTitulo = value;
            }
        }
        
        /// <summary>
        /// Returns the byte unchanged; code adding to it must guard against exceeding 255, since
        /// the field cannot hold more.
        /// </summary>
        public byte AniosExperiencia
        {
            get
            {
                return this.aniosExperiencia;
            }
            set
            {
                this.aniosExperiencia = value;
            }
        }
        
        /// <summary>
        /// Nullable like FechaSalida, so either can be null while the other holds a value; neither
        /// is checked against the other.
        /// </summary>
        public System.Nullable<System.DateTime> FechaEntrada
        {
            get
            {
                return this.fechaEntrada;
            }
            set
            {
                this.fechaEntrada = value;
            }
        }
        
        public string CuentaID
        {
            get
            {
                return this.cuentaID;
            }
            set
            {
                this.cuentaID = value;
            }
        }
        
        public string EstadoID
        {
            get
            {
                return this.estadoID;
            }
            set
            {
                this.estadoID = value;
            }
        }
        
        public int IdAnterior
        {
            get
            {
                return this.idAnterior;
            }
            set
            {
                this.idAnterior = value;
            }
        }
        
        public string EstadoCivil
        {
            get
            {
                return this.estadoCivil;
            }
            set
            {
                this.estadoCivil = value;
            }
        }
        
        public string Password
        {
            get
            {
                return this.password;
            }
            set
            {
                this.password = value;
            }
        }
        
        public string Passwordtemporal
        {
            get
            {
                return this.passwordtemporal;
            }
            set
            {
                this.passwordtemporal = value;
            }
        }
        
        public bool RestablecerPassword
        {
            get
            {
                return this.restablecerPassword;
            }
            set
            {
                this.restablecerPassword = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaSalida
        {
            get
            {
                return this.fechaSalida;
            }
            set
            {
                this.fechaSalida = value;
            }
        }
        
        public System.Int16 AreaID
        {
            get
            {
                return this.areaID;
            }
            set
            {
                this.areaID = value;
            }
        }
        
        public System.Int16 SucursalID
        {
            get
            {
                return this.sucursalID;
            }
            set
            {
                this.sucursalID = value;
            }
        }
        
        public bool FotoSN
        {
            get
            {
                return this.fotoSN;
            }
            set
            {
                this.fotoSN = value;
            }
        }
    }
}
