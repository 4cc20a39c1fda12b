/*
 * Holds six flat values, MovimientoID, ArticuloID, Cantidad, Precio, InventarioID and
 * TipoMovimientoID, with the same names and types as fields of MovimientoArticulo and
 * MovimientoArticuloDetalle. It has no object references or lists and no logic beyond get/set.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MovimientoAuxiliar
    {
        #region Atributos

        private int movimientoId;
        private int articuloId;
        /// <summary>
        /// Cantidad and Precio are decimals that start at 0. No product or total of them is
        /// computed here.
        /// </summary>
        private decimal cantidad;
        private decimal precio;
        private Int16 inventarioId;
        private string tipoMovimientoId;

        #endregion

        public MovimientoAuxiliar()
        { }
       #region Propiedades
        public int MovimientoID
        { get { return movimientoId; } set { movimientoId = value; } }
        public int ArticuloID
        { get { return articuloId; } set { articuloId = value; } }
        public decimal Cantidad
        { get { return cantidad; } set { cantidad = value; } }
        public decimal Precio
        { get { return precio; } set { precio = value; } }
        public Int16 InventarioID
        { get { return inventarioId; } set { inventarioId = value; } }
        public string TipoMovimientoID
        { get { return tipoMovimientoId; } set { tipoMovimientoId = value; } }
        #endregion
    }
}
