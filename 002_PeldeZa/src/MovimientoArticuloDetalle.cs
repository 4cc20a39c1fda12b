/*
 * Holds one line of a MovimientoArticulo as plain get/set properties. ArticuloID is a key and
 * Articulo a separate reference, and the two are not kept in step. The file imports only
 * DataAnnotations, so adding a DateTime or Int16 field would need using System.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MovimientoArticuloDetalle
    {
        #region Atributos

        private int movimientoDetalleId;
        private int movimientoId;
        private int pedidoId;
        private int articuloId;
        /// <summary>
        /// UnidadMedidaIDIngresada, CantidadIngresada and Cantidad are independent values. Nothing
        /// here derives Cantidad from the other two, so the code that fills them must do any unit
        /// conversion.
        /// </summary>
        private string unidadMedidaIdIngresada;
        private decimal cantidadIngresada;
        private decimal cantidad;
        private decimal precio;
        private Articulo articulo;

        #endregion

        public MovimientoArticuloDetalle()
        { }
       #region Propiedades
        public int MovimientoDetalleID
        { get { return movimientoDetalleId; } set { movimientoDetalleId = value; } }
        public int MovimientoID
        { get { return movimientoId; } set { movimientoId = value; } }
        public int PedidoID
        { get { return pedidoId; } set { pedidoId = value; } }
        public int ArticuloID
        { get { return articuloId; } set { articuloId = value; } }
        public string UnidadMedidaIDIngresada
        { get { return unidadMedidaIdIngresada; } set { unidadMedidaIdIngresada = value; } }
        public decimal CantidadIngresada
        { get { return cantidadIngresada; } set { cantidadIngresada = value; } }
        public decimal Cantidad
        { get { return cantidad; } set { cantidad = value; } }
        public decimal Precio
        { get { return precio; } set { precio = value; } }

        public Articulo Articulo
        { get { return articulo; } set { articulo = value; } }
        #endregion
    }
}
