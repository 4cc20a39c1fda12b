/*
 * Holds one applicant's identity, contact, Apoderado and admission-choice data, optionally linked
 * to an Alumno through AlumnoID. The constructor starts AdmisionPostulante and PostulanteDocumento
 * as empty HashSets so callers can add to them at once; each PostulanteDocumento can point back
 * through its PostulanteID and Postulante properties.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class Postulante
    {
        public Postulante()
        {
            this.AdmisionPostulante = new HashSet<AdmisionPostulante>();
            this.PostulanteDocumento = new HashSet<PostulanteDocumento>();
        }
    
        public int PostulanteID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoCivil { get; set; }
        public string Sexo { get; set; }
        public string PaisIDNacionalidad { get; set; }
        /// <summary>
        /// Non-nullable, unlike most IDs here, so an unset value reads as 0 rather than null.
        /// </summary>
        public short TipoDocumentoID { get; set; }
        public string NroDocumento { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string LugarNacimiento { get; set; }
        public string TelefonoMovil { get; set; }
        public string TelefonoAlternativo { get; set; }
        public string DireccionDomicilio { get; set; }
        public string UbigeoIDDireccion { get; set; }
        public Nullable<int> InstitucionProcedenciaID { get; set; }
        public Nullable<short> IdiomaMaternoID { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Byte IDs like this and the next three hold only 0 to 255, or null.
        /// </summary>
        public Nullable<byte> MedioComunicacionID { get; set; }
        public Nullable<byte> HobbieID { get; set; }
        public Nullable<byte> ModalidadAdmisionID { get; set; }
        public Nullable<byte> ModalidadAdmisionExoneracionID { get; set; }
        public string ApoderadoTipoPersonaID { get; set; }
        /// <summary>
        /// String, while the applicant's own TipoDocumentoID is a short, so the two cannot be
        /// compared directly.
        /// </summary>
        public string ApoderadoTipoDocumentoID { get; set; }
        public string ApoderadoNroDocumento { get; set; }
        public string ApoderadoApellidoPaterno { get; set; }
        public string ApoderadoApellidoMaterno { get; set; }
        public string ApoderadoNombres { get; set; }
        public string ApoderadoDestriTipoPersona { get; set; }
        public string ApoderadoTelefono { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays null and distinct from false.
        /// </summary>
        public Nullable<bool> AceptaContrato { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// Nullable int here, whereas the other classes shown store UsuarioAltaID as a string.
        /// </summary>
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<AdmisionPostulante> AdmisionPostulante { get; set; }
        public virtual ICollection<PostulanteDocumento> PostulanteDocumento { get; set; }
    }
}
