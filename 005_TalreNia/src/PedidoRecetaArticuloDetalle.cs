/*
 * Holds one detail line of an order: quantities, price and multiplication factors as nullable
 * values, plus a PedidoID and a navigation property that both point at the owning order.
 */
namespace TalreNia
{
    using System;

    public class PedidoRecetaArticuloDetalle
    {
        public int PedidoDetalleID { get; set; }
        /// <summary>
        /// PedidoID is not nullable, so a detail whose order is not yet assigned carries 0 rather
        /// than null.
        /// </summary>
        public int PedidoID { get; set; }
        public int? PlanEstudiosID { get; set; }
        public int? PlanEstudiosDetalleID { get; set; }
        public string TipoSesionID { get; set; }
        public int? RecetaID { get; set; }
        public int? ArticuloID { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? CantReal { get; set; }
        public decimal? Precio { get; set; }
        public short? CantAluMatri { get; set; }
        public short? CantAluGrupo { get; set; }
        /// <summary>
        /// FactorMultiploResult is a short while FactorMultiplo is a decimal; nothing in this class
        /// derives one from the other, so callers set both.
        /// </summary>
        public short? FactorMultiploResult { get; set; }
        public decimal? FactorMultiplo { get; set; }
        public string FactorRedondeo { get; set; }
        public DateTime? FechaAlta { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Articulo Articulo { get; set; }
        public virtual PedidoRecetaArticulo PedidoRecetaArticulo { get; set; }
        public virtual Receta Receta { get; set; }
    }
}
