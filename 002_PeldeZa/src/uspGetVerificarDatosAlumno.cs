/*
 * Carries one record as plain mutable state: thirty-four private fields, each paired with a public
 * property whose getter returns the field and whose setter overwrites it without any check or
 * conversion. A caller builds the object through the empty constructor, so every field begins at
 * its language default. It then assigns whichever properties it has values for, and any property
 * it skips keeps that default. No member reads or writes more than one field, so related values
 * such as the separate name parts and the combined full name can drift apart unless the code
 * filling them keeps them consistent.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Contains no logic besides accessors, so it neither looks anything up nor verifies anything;
    /// what it reports is whatever the last setter call stored.
    /// </summary>
    public class uspGetVerificarDatosAlumno
    {
        /// <summary>
        /// Starts at 0 until assigned, so within this class a record with AlumnoID 0 looks the same
        /// as one whose AlumnoID was never set.
        /// </summary>
        private int alumnoID;
        /// <summary>
        /// Every string field starts as null, not empty; a reader calling Trim or Length on a
        /// property the filler never assigned gets a NullReferenceException.
        /// </summary>
        private string tipoPersonaID;
        /// <summary>
        /// Held separately from AlumnoID and from CodReferencia; nothing here links the three, so
        /// keeping them consistent is up to the code that assigns them.
        /// </summary>
        private int alumnoIDReferencia;
        private string codigoAlumno;
        private string apellidoPaterno;
        private string apellidoMaterno;
        private string nombres;
        /// <summary>
        /// Not derived from ApellidoPaterno, ApellidoMaterno and Nombres; setting any of those
        /// leaves this value unchanged, and it can hold text that matches none of them.
        /// </summary>
        private string nombresCompletosPersona;
        private string estadoCivil;
        private string sexo;
        private string ubigeoID;
        private string direccion;
        private string referenciaDireccion;
        /// <summary>
        /// An Int16, so it holds -32768 to 32767; a wider int must be cast in, and in an unchecked
        /// context (short)40000 yields -25536 instead of failing.
        /// </summary>
        private System.Int16 tipoDocumentoID;
        private string nroDocumento;
        /// <summary>
        /// Nullable, unlike FechaRegistro and FechaEncuesta, so a missing value can be stored as
        /// null rather than as a sentinel date.
        /// </summary>
        private System.Nullable<System.DateTime> fechaNacimiento;
        private string lugarNacimiento;
        private string telefonoFijo;
        private string telefonoMovil;
        private string email;
        private string observacionesSalud;
        /// <summary>
        /// Also an Int16, with the same range and cast behavior as tipoDocumentoID.
        /// </summary>
        private System.Int16 profesionID;
        private string lugarTrabajo;
        /// <summary>
        /// A plain DateTime, so if never set it reads back as DateTime.MinValue, which callers must
        /// recognise themselves if they want to treat it as absent.
        /// </summary>
        private System.DateTime fechaRegistro;
        private string gradoInstruccionID;
        private string parentescoTutor;
        private System.DateTime fechaEncuesta;
        private string estadoID;
        /// <summary>
        /// Password, Passwordtemporal and RestablecerPassword are kept exactly as assigned; this
        /// class applies no hashing, comparison or reset logic, so any such handling lives wherever
        /// these properties are read or written.
        /// </summary>
        private string password;
        private string passwordtemporal;
        /// <summary>
        /// Defaults to false; a filler that skips it leaves it false, which a reader cannot tell
        /// apart from an explicit false.
        /// </summary>
        private bool restablecerPassword;
        /// <summary>
        /// Defaults to 0 like the other int fields, with the same inability to tell an unset value
        /// from a real zero.
        /// </summary>
        private int institucionProcedenciaID;
        private string codReferencia;
        private bool fotoSN;
        
        public uspGetVerificarDatosAlumno()
        {
        }
        
        /// <summary>
        /// Each property from here on follows one pattern: get returns the backing field and set
        /// replaces it, accepting null, empty or out-of-range values as given.
        /// </summary>
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }
        
        public string TipoPersonaID
        {
            get
            {
                return this.tipoPersonaID;
            }
            set
            {
                this.tipoPersonaID = value;
            }
        }
        
        public int AlumnoIDReferencia
        {
            get
            {
                return this.alumnoIDReferencia;
            }
            set
            {
                this.alumnoIDReferencia = value;
            }
        }
        
        public string CodigoAlumno
        {
            get
            {
                return this.codigoAlumno;
            }
            set
            {
                this.codigoAlumno = value;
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
        
        public string Nombres
        {
            get
            {
                return this.nombres;
            }
            set
            {
                this.nombres = value;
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
        
        public string UbigeoID
        {
            get
            {
                return this.ubigeoID;
            }
            set
            {
                this.ubigeoID = value;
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
        
        public System.Int16 TipoDocumentoID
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
        
        /// <summary>
        /// Callers must check HasValue before reading Value, because Value throws
        /// InvalidOperationException when the stored field is null.
        /// </summary>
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
        
        public string LugarNacimiento
        {
            get
            {
                return this.lugarNacimiento;
            }
            set
            {
                this.lugarNacimiento = value;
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
        
        public string ObservacionesSalud
        {
            get
            {
                return this.observacionesSalud;
            }
            set
            {
                this.observacionesSalud = value;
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
        
        public string LugarTrabajo
        {
            get
            {
                return this.lugarTrabajo;
            }
            set
            {
                this.lugarTrabajo = value;
            }
        }
        
        public System.DateTime FechaRegistro
        {
            get
            {
                return this.fechaRegistro;
            }
            set
            {
                this.fechaRegistro = value;
            }
        }
        
        public string GradoInstruccionID
        {
            get
            {
                return this.gradoInstruccionID;
            }
            set
            {
                this.gradoInstruccionID = value;
            }
        }
        
        public string ParentescoTutor
        {
            get
            {
                return this.parentescoTutor;
            }
            set
            {
                this.parentescoTutor = value;
            }
        }
        
        public System.DateTime FechaEncuesta
        {
            get
            {
                return this.fechaEncuesta;
            }
            set
            {
                this.fechaEncuesta = value;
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
        
        public int InstitucionProcedenciaID
        {
            get
            {
                return this.institucionProcedenciaID;
            }
            set
            {
                this.institucionProcedenciaID = value;
            }
        }
        
        public string CodReferencia
        {
            get
            {
                return this.codReferencia;
            }
            set
            {
                this.codReferencia = value;
            }
        }
        
        /// <summary>
        /// Last of the accessors; like the rest it has no side effects, so setting properties in
        /// any order yields the same final state.
        /// </summary>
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
