/*
 * Carries one row of branch data as plain get/set properties with no logic of their own: a short
 * ID, a name, an enabled flag, address, phone, status and description strings, then a run of
 * Sunat-prefixed strings for company, location, user and password values.
 */
namespace PeldeZa
{
    public class ENTGetSucursalAll_Result
    {
        public short SucursalID { get; set; }
        public string NombreSucursal { get; set; }
        public bool Habilitada { get; set; }
        public string Direccion { get; set; }
        public string Telefono { get; set; }
        public string EstadoID { get; set; }
        public string Descripcion { get; set; }
        public string SunatFactuElectSN { get; set; }
        public string SunatRUC { get; set; }
        public string SunatNombreComercial { get; set; }
        public string SunatRazonSocial { get; set; }
        public string SunatUbigeo { get; set; }
        public string SunatDireccionEmpresa { get; set; }
        public string SunatDepartamento { get; set; }
        public string SunatProvincia { get; set; }
        public string SunatDistrito { get; set; }
        public string SunatSolUsuario { get; set; }
        public string SunatSolPassword { get; set; }
        public string SunatSolPasswordCertDig { get; set; }
    }
}
