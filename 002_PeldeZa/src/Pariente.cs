using System;

namespace PeldeZa
{
    /// <summary>Entidad Pariente</summary>
    public class Pariente
    {
        /// <summary>
        /// Kept apart from ID; setting one never updates the other.
        /// </summary>
        private int parienteID;
        /// <summary>Id del Pariente</summary>
        public int ParienteID
        {
            get { return parienteID; }
            set { parienteID = value; }
        }
        private string tipoPersonaID;
        /// <summary>Id del tipo de persona (Natural / Jurídica)</summary>
        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }
        /// <summary>
        /// Not tied to the Alumno property; the two can disagree unless the caller sets both.
        /// </summary>
        private int alumnoID;
        /// <summary>Id del Alumno</summary>
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        private string apellidoPaterno;
        /// <summary>Apellido Paterno del Pariente</summary>
        public string ApellidoPaterno
        {
            get { return apellidoPaterno; }
            set { apellidoPaterno = value; }
        }
        private string apellidoMaterno;
        /// <summary>Apellido Materno del Pariente</summary>
        public string ApellidoMaterno
        {
            get { return apellidoMaterno; }
            set { apellidoMaterno = value; }
        }
        private string nombres;
        /// <summary>Nombres del Pariente</summary>
        public string Nombres
        {
            get { return nombres; }
            set { nombres = value; }
        }
        private string estadoCivil;
        ///<summary>Estado Civil (Soltero / Casado / Divorciado / Viudo / Conviviente [U. Libre])</summary>
        public string EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }
        private string sexo;
        /// <summary>Sexo (Femenino / Masculino)</summary>
        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }
        private string ubigeoID;
        /// <summary>Id del Ubigeo</summary>
        public string UbigeoID
        {
            get { return ubigeoID; }
            set { ubigeoID = value; }
        }
        private string direccion;
        /// <summary>Dirección del Pariente</summary>
        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }
        private string referenciaDireccion;
        /// <summary>Referencia de la Direccion del Pariente</summary>
        public string ReferenciaDireccion
        {
            get { return referenciaDireccion; }
            set { referenciaDireccion = value; }
        }
        private string tipoDocumentoID;
        /// <summary>Id del Tipo de Documento del Pariente</summary>
        public string TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
        private string nroDocumento;
        /// <summary>Número de Documento del Pariente</summary>
        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }
        /// <summary>
        /// Not nullable, so an unknown birth date reads DateTime.MinValue rather than null.
        /// </summary>
        private DateTime fechaNacimiento;
        /// <summary>Fecha de Nacimiento del Pariente</summary>
        public DateTime FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { fechaNacimiento = value; }
        }
        private string lugarNacimiento;
        /// <summary>Lugar de Nacimiento del Pariente</summary>
        public string LugarNacimiento
        {
            get { return lugarNacimiento; }
            set { lugarNacimiento = value; }
        }
        private string telefonoFijo;
        /// <summary>Telefono Fijo del Pariente</summary>
        public string TelefonoFijo
        {
            get { return telefonoFijo; }
            set { telefonoFijo = value; }
        }
        private string telefonoMovil;
        /// <summary>Telefono Movil del Pariente</summary>
        public string TelefonoMovil
        {
            get { return telefonoMovil; }
            set { telefonoMovil = value; }
        }
        private string email;
        /// <summary>Email del Pariente</summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        private string observacionesSalud;
        /// <summary>Observaciones de Salud</summary>
        public string ObservacionesSalud
        {
            get { return observacionesSalud; }
            set { observacionesSalud = value; }
        }
        /// <summary>
        /// Value type, so an unset profession reads 0.
        /// </summary>
        private short profesionID;
        /// <summary>Id de la Profesión del Pariente</summary>
        public short ProfesionID
        {
            get { return profesionID; }
            set { profesionID = value; }
        }
        private string lugarTrabajo;
        /// <summary>Lugar de Trabajo del Pariente</summary>
        public string LugarTrabajo
        {
            get { return lugarTrabajo; }
            set { lugarTrabajo = value; }
        }
        /// <summary>
        /// Not nullable; an unset registration date reads DateTime.MinValue.
        /// </summary>
        private DateTime fechaRegistro;
        /// <summary>Fecha de Registro del Pariente</summary>
        public DateTime FechaRegistro
        {
            get { return fechaRegistro; }
            set { fechaRegistro = value; }
        }
        private string gradoInstruccionID;
        /// <summary>Id del Grado de Instrucción del Pariente</summary>
        public string GradoInstruccionID
        {
            get { return gradoInstruccionID; }
            set { gradoInstruccionID = value; }
        }
        private string parentescoTutor;
        /// <summary>Parentesco Tutor del Pariente</summary>
        public string ParentescoTutor
        {
            get { return parentescoTutor; }
            set { parentescoTutor = value; }
        }
        /// <summary>
        /// Not nullable; a relative with no survey still carries DateTime.MinValue here.
        /// </summary>
        private DateTime fechaEncuesta;
        /// <summary>Fecha de Encuesta del Pariente</summary>
        public DateTime FechaEncuesta
        {
            get { return fechaEncuesta; }
            set { fechaEncuesta = value; }
        }
        /// <summary>
        /// Not nullable; reads DateTime.MinValue until assigned.
        /// </summary>
        private DateTime fechaAlta;
        /// <summary>Fecha de Alta del Pariente</summary>
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        /// <summary>
        /// Not nullable; reads DateTime.MinValue until assigned, even when the record was never
        /// modified.
        /// </summary>
        private DateTime fechaUltMod;
        /// <summary>Fecha de la última modificación del Pariente</summary>
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        /// <summary>
        /// Text user ids here, while the order classes keep user ids as int.
        /// </summary>
        private string usuarioAltaID;
        /// <summary>Id del usuario que registró al Pariente</summary>
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private string usuarioModID;
        /// <summary>Id del usuario que modificó por última vez</summary>
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        /// <summary>
        /// Separate from ParienteID; both default to 0 and nothing here links them.
        /// </summary>
        private int iD;
        /// <summary>Id</summary>
        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        private string tipoParienteID;
        /// <summary>Id del tipo de pariente</summary>
        public string TipoParienteID
        {
            get { return tipoParienteID; }
            set { tipoParienteID = value; }
        }
        /// <summary>
        /// Short range -32768 to 32767; unset reads 0.
        /// </summary>
        private short sucursalID;
        /// <summary>Id de la sucursal</summary>
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        /// <summary>Id de la empresa</summary>
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// Null until assigned; reading members through it without a check throws
        /// NullReferenceException.
        /// </summary>
        private Alumno alumno;
        /// <summary>Entidad Anidada de Alumno (Uno a Uno)</summary>
        public Alumno Alumno
        {
            get { return alumno; }
            set { alumno = value; }
        }
    }
}
