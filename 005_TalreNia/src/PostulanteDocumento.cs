/*
 * Records one document tied to an applicant's admission, keyed by AdmisionID, PostulanteID,
 * CarreraID and DocumentoID, with a count, type, date, note and audit fields, plus the related
 * Admision and Postulante objects.
 */
namespace TalreNia
{
    using System;
    
    public class PostulanteDocumento
    {
        public int PostulanteDocumentoID { get; set; }
        public Nullable<short> AdmisionID { get; set; }
        public Nullable<int> PostulanteID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> DocumentoID { get; set; }
        /// <summary>
        /// Byte, so the count is limited to 0 to 255, or null when unset.
        /// </summary>
        public Nullable<byte> Cantidad { get; set; }
        public string TipoReEnt { get; set; }
        public Nullable<System.DateTime> FechaRecEnt { get; set; }
        public string Observacion { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Admision Admision { get; set; }
        public virtual Postulante Postulante { get; set; }
    }
}
