/*
 * Holds one record as settable properties, with fields for a person plus a second block of
 * Apoderado-prefixed fields and a contract flag. It has no methods, checks or shared state, and
 * when left unset, strings default to null and value types to zero or false.
 */
using System;

namespace PeldeZa
{
    public class uspGetPostulantesAll
    {
        public int PostulanteID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string PaisIDNacionalidad { get; set; }
        /// <summary>
        /// A short here, while ApoderadoTipoDocumentoID below is a string, so comparing the two
        /// needs a conversion.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public short IdiomaMaternoID { get; set; }
        public string Email { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoAlternativo { get; set; }
        public string DireccionDomicilio { get; set; }
        public int InstitucionProcedenciaID { get; set; }
        public byte MedioComunicacionID { get; set; }
        public byte HobbieID { get; set; }
        public string NombreInstitucion { get; set; }
        public string TipoGestionID { get; set; }
        public string UbigeoIDDireccion { get; set; }
        public byte ModalidadAdmisionID { get; set; }
        public byte ModalidadAdmisionExoneracionID { get; set; }
        public string ApoderadoTipoPersonaID { get; set; }
        public string ApoderadoTipoDocumentoID { get; set; }
        public string ApoderadoNroDocumento { get; set; }
        public string ApoderadoApellidoPaterno { get; set; }
        public string ApoderadoApellidoMaterno { get; set; }
        public string ApoderadoNombres { get; set; }
        public string ApoderadoDestriTipoPersona { get; set; }
        public string ApoderadoTelefono { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool AceptaContrato { get; set; }
    }
}
