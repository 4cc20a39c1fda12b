namespace TalreNia {
    using System;
    
    
    public class uspGetPersonasXIDMultiple_Result {
        
        private int personalID;
        
        private string usuarioID;
        
        private string apellidoPaterno;
        
        private string apellidoMaterno;
        
        private string nombresPersonal;
        
        private string nombreCompletoPersonal;
        
        private string direccion;
        
        private string referenciaDireccion;
        
        private string sexo;
        
        private string tipoDocumentoID;
        
        private string nroDocumento;
        
        private System.Nullable<System.DateTime> fechaNacimiento;
        
        private string telefonoFijo;
        
        private string telefonoMovil;
        
        private string email;
        
        private Nullable<short> profesionID;
        
        private string ultimoTitulo;
        
        private string estadoCivil;
        
        private Nullable<byte> aniosExperiencia;
        
        private System.Nullable<System.DateTime> fechaEntrada;
        
        private System.Nullable<System.DateTime> fechaSalida;
        
        private string estadoID;
        
        private Nullable<short> areaID;
        
        private Nullable<short> sucursalID;
        
        private Nullable<bool> excluirCotejoConAgenda;
        
        public int PersonalID {
            get {
                return this.personalID;
            }
            set {
                this.personalID = value;
            }
        }
        
        public string UsuarioID {
            get {
                return this.usuarioID;
            }
            set {
                this.usuarioID = value;
            }
        }
        
        public string ApellidoPaterno {
            get {
                return this.apellidoPaterno;
            }
            set {
                this.apellidoPaterno = value;
            }
        }
        
        public string ApellidoMaterno {
            get {
                return this.apellidoMaterno;
            }
            set {
                this.apellidoMaterno = value;
            }
        }
        
        public string NombresPersonal {
            get {
                return this.nombresPersonal;
            }
            set {
                this.nombresPersonal = value;
            }
        }
        
        public string NombreCompletoPersonal {
            get {
                return this.nombreCompletoPersonal;
            }
            set {
                this.nombreCompletoPersonal = value;
            }
        }
        
        public string Direccion {
            get {
                return this.direccion;
            }
            set {
                this.direccion = value;
            }
        }
        
        public string ReferenciaDireccion {
            get {
                return this.referenciaDireccion;
            }
            set {
                this.referenciaDireccion = value;
            }
        }
        
        public string Sexo {
            get {
                return this.sexo;
            }
            set {
                this.sexo = value;
            }
        }
        
        public string TipoDocumentoID {
            get {
                return this.tipoDocumentoID;
            }
            set {
                this.tipoDocumentoID = value;
            }
        }
        
        public string NroDocumento {
            get {
                return this.nroDocumento;
            }
            set {
                this.nroDocumento = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaNacimiento {
            get {
                return this.fechaNacimiento;
            }
            set {
                this.fechaNacimiento = value;
            }
        }
        
        public string TelefonoFijo {
            get {
                return this.telefonoFijo;
            }
            set {
                this.telefonoFijo = value;
            }
        }
        
        public string TelefonoMovil {
            get {
                return this.telefonoMovil;
            }
            set {
                this.telefonoMovil = value;
            }
        }
        
        public string Email {
            get {
                return this.email;
            }
            set {
                this.email = value;
            }
        }
        
        public Nullable<short> ProfesionID {
            get {
                return this.profesionID;
            }
            set {
                this.profesionID = value;
            }
        }
        
        public string UltimoTitulo {
            get {
                return this.ultimoTitulo;
            }
            set {
                this.ultimoTitulo = value;
            }
        }
        
        public string EstadoCivil {
            get {
                return this.estadoCivil;
            }
            set {
                this.estadoCivil = value;
            }
        }
        
        public Nullable<byte> AniosExperiencia {
            get {
                return this.aniosExperiencia;
            }
            set {
                this.aniosExperiencia = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaEntrada {
            get {
                return this.fechaEntrada;
            }
            set {
                this.fechaEntrada = value;
            }
        }
        
        public System.Nullable<System.DateTime> FechaSalida {
            get {
                return this.fechaSalida;
            }
            set {
                this.fechaSalida = value;
            }
        }
        
        public string EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }
        
        public Nullable<short> AreaID {
            get {
                return this.areaID;
            }
            set {
                this.areaID = value;
            }
        }
        
        public Nullable<short> SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }
        
        public Nullable<bool> ExcluirCotejoConAgenda {
            get {
                return this.excluirCotejoConAgenda;
            }
            set {
                this.excluirCotejoConAgenda = value;
            }
        }
    }
}
