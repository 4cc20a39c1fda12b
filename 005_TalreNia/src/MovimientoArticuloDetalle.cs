/*
 * Holds one line of an article movement: quantities, a price, and both the parent's MovimientoID
 * value and a reference to the parent object.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class MovimientoArticuloDetalle
    {
        public int MovimientoDetalleID { get; set; }
        public Nullable<int> MovimientoID { get; set; }
        public Nullable<int> PedidoID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public string UnidadMedidaIDIngresada { get; set; }
        public Nullable<decimal> CantidadIngresada { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio { get; set; }
    
        public virtual Articulo Articulo { get; set; }
        /// <summary>
        /// Nothing here keeps this reference and MovimientoID in step, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public virtual MovimientoArticulo MovimientoArticulo { get; set; }
    }
}
