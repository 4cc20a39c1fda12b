using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
    /// <summary>
    /// Object sucursal
    /// </summary>
    public class Sucursal
    {
        /// <summary>
        /// Constructor sucursal
        /// </summary>		
        public Sucursal() { Almacen = new List<Almacen>(); Caja = new List<Caja>(); }
        /// <summary>
        /// ID interno de la sucursal
        /// </summary>
        public short SucursalID { get; set; }
        /// <summary>
        /// Nombre o descripción de la sucursal
        /// </summary>
        public string NombreSucursal { get; set; }
        /// <summary>
        /// flag que habilita o inhabilita la sucursal
        /// </summary>
        public bool Habilitada { get; set; }
        /// <summary>
        /// Dirección de la sucursal
        /// </summary>
        public string Direccion { get; set; }
        /// <summary>
        /// Varios números de teléfono de la sucursal
        /// </summary>
        public string Telefono { get; set; }
        /// <summary>
        /// Estado de la sucursal
        /// </summary>
        public string EstadoID { get; set; }
        /// <summary>
        /// Fecha de alta del registro
        /// </summary>
        public DateTime FechaAlta { get; set; }
        /// <summary>
        /// Fecha de la última modificación del registro
        /// </summary>
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// Usuario que da de alta la sucursal
        /// </summary>
        public string UsuarioAltaID { get; set; }
        /// <summary>
        /// Ultimo usuario que modifica la sucursal
        /// </summary>
        public string UsuarioModID { get; set; }
        /// <summary>
        /// Habilita la facturación electrónica - Y/N
        /// </summary>
        public string SunatFactuElectSN { get; set; }
        /// <summary>
        /// RUC de la Sucursal que factura
        /// </summary>
        public string SunatRUC { get; set; }
        /// <summary>
        /// Nombre comercial de la Empresa
        /// </summary>
        public string SunatNombreComercial { get; set; }
        /// <summary>
        /// Razón Social de la Empresa
        /// </summary>
        public string SunatRazonSocial { get; set; }
        /// <summary>
        /// Ubigeo de la casa matriz o central
        /// </summary>
        public string SunatUbigeo { get; set; }
        /// <summary>
        /// Dirección de la central
        /// </summary>
        public string SunatDireccionEmpresa { get; set; }
        /// <summary>
        /// Departamaneto central
        /// </summary>
        public string SunatDepartamento { get; set; }
        /// <summary>
        /// Provincia central
        /// </summary>
        public string SunatProvincia { get; set; }
        /// <summary>
        /// Distrito central
        /// </summary>
        public string SunatDistrito { get; set; }
        /// <summary>
        /// Usuario Secundario SOL
        /// </summary>
        public string SunatSolUsuario { get; set; }
        /// <summary>
        /// Password Usuario Sol secundario
        /// </summary>
        public string SunatSolPassword { get; set; }
        /// <summary>
        /// Password certificado digital
        /// </summary>
        public string SunatSolPasswordCertDig { get; set; }
        /// <summary>
        /// Auditoria
        /// </summary>
        public String EmpresaID { get; set; }
        /// <summary>
        /// The constructor starts this as an empty list, so a new Sucursal can be enumerated or
        /// added to without a null check. The setter still accepts null, and callers that replace
        /// the list take over that case. The list holds the warehouses of the branch. Nothing here
        /// checks that each item carries this SucursalID.
        /// </summary>
        public List<Almacen> Almacen { get; set; }
        /// <summary>
        /// Like Almacen, the constructor starts this as an empty list rather than null. Assigning a
        /// new list through the setter replaces the one created there.
        /// </summary>
        public List<Caja> Caja { get; set; }
    }
}
