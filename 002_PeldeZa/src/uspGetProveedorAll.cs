/*
 * Plain get/set holder for one ProveedorClienteID with its name, address, document, up to three
 * phone numbers and email. All of these are strings with no format checks.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetProveedorAll
    {
        public int ProveedorClienteID { get; set; }

        public string RazonSocial { get; set; }

        public string Direccion { get; set; }

        public string TipoDocumentoID { get; set; }

        public string NroDocumento { get; set; }

        public string Telefono1 { get; set; }

        public string Telefono2 { get; set; }

        public string Telefono3 { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// EmpresaID is a string, unlike the int ProveedorClienteID.
        /// </summary>
        public string EmpresaID { get; set; }
    }
}
