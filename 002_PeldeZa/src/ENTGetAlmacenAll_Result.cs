/*
 * A flat, logic-free record that pairs a warehouse's ids and name with its branch name and a state
 * code with its description.
 */
namespace PeldeZa
{
    public class ENTGetAlmacenAll_Result
    {
        public short AlmacenID { get; set; }
        public short SucursalID { get; set; }
        public string NombreAlmacen { get; set; }
        public string EstadoID { get; set; }
        public string DescriEstado { get; set; }
        public string NombreSucursal { get; set; }
    }
}
