/*
 * Holds one flat record of identifiers, descriptions, a date and state fields as settable public
 * properties with no logic; unset strings stay null and FechaInventario reads DateTime.MinValue.
 */
namespace PeldeZa
{
    using System;
    
    public class uspGetInventarioAll
    {
        public short InventarioID { get; set; }
        public short AlmacenID { get; set; }
        public string Descripcion { get; set; }
        public short SucursalID { get; set; }
        public System.DateTime FechaInventario { get; set; }
        public string EstadoID { get; set; }
        public string DescripcionEstado { get; set; }
        public string ProcesoInventarioID { get; set; }
        public string DescripcionProceso { get; set; }
        public string NombreAlmacen { get; set; }
    }
}
