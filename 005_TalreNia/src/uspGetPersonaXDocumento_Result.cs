/*
 * Holds one row made only of strings, covering Tipo, email, document and name columns. With no
 * Nullable members, it declares no using System.
 */
namespace TalreNia
{
    public partial class uspGetPersonaXDocumento_Result
    {
        public string Tipo { get; set; }
        public string Email { get; set; }
        public string EmailInstitucional { get; set; }
        public string NroDocumento { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string Password { get; set; }
    }
}
