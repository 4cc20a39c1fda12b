/*
 * Holds the values of one Postulante as plain properties with private backing fields, followed by
 * audit fields and two child lists. The constructor creates both lists empty, so
 * AdmisionPostulante and PostulanteDocumento can be added to right away. No setter validates,
 * trims or formats its value. Nothing checks the items in either list, or the AlumnoID key,
 * against this object's PostulanteID.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Common;
namespace PeldeZa
{
    /// <summary>
    /// Until assigned, numeric fields read 0, strings read null, FechaAlta and FechaUltMod read
    /// DateTime.MinValue and FechaNacimiento reads null. A fresh object therefore cannot tell an
    /// unset key from a real 0.
    /// </summary>
    public class Postulante
    {
        private int postulanteID;
        public int PostulanteID
        {
            get { return postulanteID; }
            set { postulanteID = value; }
        }
        /// <summary>
        /// AlumnoID is a non-nullable int, so a Postulante that is not tied to an Alumno holds 0
        /// here unless the caller stores some other value.
        /// </summary>
        private int alumnoID;
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        /// <summary>
        /// The name parts are kept in three separate strings, and this class offers no combined
        /// form of ApellidoPaterno, ApellidoMaterno and Nombres.
        /// </summary>
        private string apellidoPaterno;
        public string ApellidoPaterno
        {
            get { return apellidoPaterno; }
            set { apellidoPaterno = value; }
        }
        private string apellidoMaterno;
        public string ApellidoMaterno
        {
            get { return apellidoMaterno; }
            set { apellidoMaterno = value; }
        }
        private string nombres;
        public string Nombres
        {
            get { return nombres; }
            set { nombres = value; }
        }
        private string estadoCivil;
        public string EstadoCivil
        {
            get { return estadoCivil; }
            set { estadoCivil = value; }
        }
        private string sexo;
        public string Sexo
        {
            get { return sexo; }
            set { sexo = value; }
        }
        private string paisIDNacionalidad;
        public string PaisIDNacionalidad
        {
            get { return paisIDNacionalidad; }
            set { paisIDNacionalidad = value; }
        }
        /// <summary>
        /// TipoDocumentoID is a short here, while ApoderadoTipoDocumentoID below is a string, so
        /// the two cannot be compared without a conversion.
        /// </summary>
        private short tipoDocumentoID;
        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }
        private string nroDocumento;
        public string NroDocumento
        {
            get { return nroDocumento; }
            set { nroDocumento = value; }
        }
        /// <summary>
        /// FechaNacimiento is nullable, so a missing value reads as null; nothing derived from it
        /// is computed here.
        /// </summary>
        private DateTime? fechaNacimiento;
        public DateTime? FechaNacimiento
        {
            get { return fechaNacimiento; }
            set { fechaNacimiento = value; }
        }
        private string lugarNacimiento;
        public string LugarNacimiento
        {
            get { return lugarNacimiento; }
            set { lugarNacimiento = value; }
        }
        private string telefonoMovil;
        public string TelefonoMovil
        {
            get { return telefonoMovil; }
            set { telefonoMovil = value; }
        }
        private string telefonoAlternativo;
        public string TelefonoAlternativo
        {
            get { return telefonoAlternativo; }
            set { telefonoAlternativo = value; }
        }
        private string direccionDomicilio;
        public string DireccionDomicilio
        {
            get { return direccionDomicilio; }
            set { direccionDomicilio = value; }
        }
        /// <summary>
        /// UbigeoIDDireccion is a string rather than a number, so any leading zeros the caller
        /// stores are kept as they are.
        /// </summary>
        private string ubigeoIDDireccion;
        public string UbigeoIDDireccion
        {
            get { return ubigeoIDDireccion; }
            set { ubigeoIDDireccion = value; }
        }
        private int institucionProcedenciaID;
        public int InstitucionProcedenciaID
        {
            get { return institucionProcedenciaID; }
            set { institucionProcedenciaID = value; }
        }
        private short idiomaMaternoID;
        public short IdiomaMaternoID
        {
            get { return idiomaMaternoID; }
            set { idiomaMaternoID = value; }
        }
        private string email;
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// MedioComunicacionID, HobbieID, ModalidadAdmisionID and ModalidadAdmisionExoneracionID
        /// are bytes that hold 0 to 255. An unassigned one also reads 0, so 0 cannot be told apart
        /// from no value.
        /// </summary>
        private byte medioComunicacionID;
        public byte MedioComunicacionID
        {
            get { return medioComunicacionID; }
            set { medioComunicacionID = value; }
        }
        private byte hobbieID;
        public byte HobbieID
        {
            get { return hobbieID; }
            set { hobbieID = value; }
        }
        private byte modalidadAdmisionID;
        public byte ModalidadAdmisionID
        {
            get { return modalidadAdmisionID; }
            set { modalidadAdmisionID = value; }
        }
        private byte modalidadAdmisionExoneracionID;
        public byte ModalidadAdmisionExoneracionID
        {
            get { return modalidadAdmisionExoneracionID; }
            set { modalidadAdmisionExoneracionID = value; }
        }
        /// <summary>
        /// All the Apoderado fields are strings, including ApoderadoTipoPersonaID and
        /// ApoderadoTipoDocumentoID. This class requires none of them, so a Postulante may carry
        /// them all as null.
        /// </summary>
        private string apoderadoTipoPersonaID;
        public string ApoderadoTipoPersonaID
        {
            get { return apoderadoTipoPersonaID; }
            set { apoderadoTipoPersonaID = value; }
        }
        private string apoderadoTipoDocumentoID;
        public string ApoderadoTipoDocumentoID
        {
            get { return apoderadoTipoDocumentoID; }
            set { apoderadoTipoDocumentoID = value; }
        }
        private string apoderadoNroDocumento;
        public string ApoderadoNroDocumento
        {
            get { return apoderadoNroDocumento; }
            set { apoderadoNroDocumento = value; }
        }
        private string apoderadoApellidoPaterno;
        public string ApoderadoApellidoPaterno
        {
            get { return apoderadoApellidoPaterno; }
            set { apoderadoApellidoPaterno = value; }
        }
        private string apoderadoApellidoMaterno;
        public string ApoderadoApellidoMaterno
        {
            get { return apoderadoApellidoMaterno; }
            set { apoderadoApellidoMaterno = value; }
        }
        private string apoderadoNombres;
        public string ApoderadoNombres
        {
            get { return apoderadoNombres; }
            set { apoderadoNombres = value; }
        }
        private string apoderadoDestriTipoPersona;
        public string ApoderadoDestriTipoPersona
        {
            get { return apoderadoDestriTipoPersona; }
            set { apoderadoDestriTipoPersona = value; }
        }
        private string apoderadoTelefono;
        public string ApoderadoTelefono
        {
            get { return apoderadoTelefono; }
            set { apoderadoTelefono = value; }
        }
        /// <summary>
        /// AceptaContrato defaults to false, so an object built without setting it reads false.
        /// </summary>
        private bool aceptaContrato;
        public bool AceptaContrato
        {
            get { return aceptaContrato; }
            set { aceptaContrato = value; }
        }
        private string estadoID;
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        private DateTime fechaAlta;
        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        private DateTime fechaUltMod;
        public DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are ints here, whereas the other classes here that carry
        /// them store them as strings. Values copied between those classes need a conversion.
        /// </summary>
        private int usuarioAltaID;
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        private int usuarioModID;
        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        private short sucursalID;
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        private string empresaID;
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        /// <summary>
        /// The constructor sets both lists, but the setters accept null, so code that reads them
        /// after a caller has assigned null must check first.
        /// </summary>
        private List<AdmisionPostulante> admisionPostulante;
        public List<AdmisionPostulante> AdmisionPostulante
        {
            get { return admisionPostulante; }
            set { admisionPostulante = value; }
        }
        private List<PostulanteDocumento> postulanteDocumento;
        public List<PostulanteDocumento> PostulanteDocumento
        {
            get { return postulanteDocumento; }
            set { postulanteDocumento = value; }
        }

        /// <summary>
        /// The constructor runs before any object initializer, so an initializer that sets either
        /// list replaces the empty one made here.
        /// </summary>
        public Postulante()
        {
            AdmisionPostulante = new List<AdmisionPostulante>();
            PostulanteDocumento = new List<PostulanteDocumento>();
        }
    }
}
