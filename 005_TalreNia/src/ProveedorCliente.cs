/*
 * Holds one ProveedorCliente record whose lCliente and lProveedor flags are separate nullable
 * bools. A record can therefore be marked as both, either, neither, or left unset. The constructor
 * starts the AlumnoEmpresa collection empty.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    using PeldeZa;
    
    public partial class ProveedorCliente
    {
        public int ProveedorClienteID { get; set; }
        public string RazonSocial { get; set; }
        public string Direccion { get; set; }
        public string NroDocumento { get; set; }
        /// <summary>
        /// Telefono1 to Telefono3 are three independent strings, and nothing here requires them to
        /// be filled in order.
        /// </summary>
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Telefono3 { get; set; }
        public string Email { get; set; }
        public Nullable<bool> Activo { get; set; }
        public Nullable<bool> lCliente { get; set; }
        public Nullable<bool> lProveedor { get; set; }
        public string TipoDocumentoID { get; set; }
        public Nullable<bool> Editable { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<AlumnoEmpresa> AlumnoEmpresa { get; set; }
    
        public ProveedorCliente()
        {
            this.AlumnoEmpresa = new HashSet<AlumnoEmpresa>();
        }
    }
}
