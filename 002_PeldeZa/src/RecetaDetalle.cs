/*
 * Holds one ingredient row of a recipe: the article, quantity, price and audit fields, with the
 * Articulo object kept beside its ArticuloID.
 */
using System;

namespace PeldeZa
{
    public class RecetaDetalle
    {
        public RecetaDetalle()
        {
        }

        public int RecetaDetalleID { get; set; }
        public int RecetaID { get; set; }
        public int ArticuloID { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal Precio { get; set; }
        public String Observaciones { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// The user IDs are strings here, while Receta stores its own as int.
        /// </summary>
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        /// <summary>
        /// As a Byte, this holds a value from 0 to 255.
        /// </summary>
        public Byte PorUtilizable { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }


        public Articulo Articulo { get; set; }

    }
}
