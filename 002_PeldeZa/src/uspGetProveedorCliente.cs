/*
 * Same shape as uspGetProveedorAll, except that it adds DescripcionTipoDocumento and EstadoID and
 * has no EmpresaID. Every property is get/set with no logic.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetProveedorCliente
    {
        public int ProveedorClienteID { get; set; }

        public string RazonSocial { get; set; }

        public string Direccion { get; set; }

        public string TipoDocumentoID { get; set; }

        /// <summary>
        /// DescripcionTipoDocumento is stored apart from TipoDocumentoID, so nothing here keeps the
        /// two in step.
        /// </summary>
        public string DescripcionTipoDocumento { get; set; }

        public string NroDocumento { get; set; }

        public string Telefono1 { get; set; }

        public string Telefono2 { get; set; }

        public string Telefono3 { get; set; }

        public string Email { get; set; }

        public string EstadoID { get; set; }
    }
}
