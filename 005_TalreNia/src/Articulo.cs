/*
 * Models a stock item with grouping, category, brand, supplier and presentation keys, usage and
 * purchase units with a decimal conversion factor, waste settings, a minimum quantity and prices.
 * It also links to four collections of related movement, order, recipe and stock rows.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
public partial class Articulo
{
	public int ArticuloID { get; set; }
	public Nullable<int> GrupoID { get; set; }
	public Nullable<int> CategoriaID { get; set; }
	public Nullable<int> MarcaID { get; set; }
	public string UnidadMedidaID { get; set; }
	public string UnidadMedidaIDCompra { get; set; }
	public Nullable<decimal> FactorUMedida { get; set; }
	public Nullable<int> PresentacionID { get; set; }
	public Nullable<int> ProveedorID { get; set; }
	public string NombreArticulo { get; set; }
	public string Perecedero { get; set; }
	public Nullable<int> Medida { get; set; }
	public Nullable<short> PorcDesperdicio { get; set; }
	public Nullable<decimal> FactorDesperdicio { get; set; }
	public Nullable<decimal> CantidadMinima { get; set; }
	public Nullable<decimal> PrecioXUnidadMedida { get; set; }
	public Nullable<decimal> PrecioXMerma { get; set; }
	public Nullable<System.DateTime> FechaAlta { get; set; }
	public Nullable<System.DateTime> FechaUltMod { get; set; }
	public string UsuarioAltaID { get; set; }
	public string UsuarioModID { get; set; }
	public string TipoArticuloID { get; set; }
	public Nullable<short> TasaEducativaID { get; set; }
	public Nullable<short> SucursalID { get; set; }
	public string EmpresaID { get; set; }

    /// <summary>
    /// Starts every collection as an empty HashSet so callers can add to it or enumerate it right
    /// after construction without a null check, though the setters still allow replacing a
    /// collection, including with null.
    /// </summary>
    public Articulo()
    {
        this.MovimientoArticuloDetalle = new HashSet<MovimientoArticuloDetalle>();
        this.PedidoRecetaArticuloDetalle = new HashSet<PedidoRecetaArticuloDetalle>();
        this.RecetaDetalle = new HashSet<RecetaDetalle>();
        this.Stock = new HashSet<Stock>();
    }

    /// <summary>
    /// The collections are declared as ICollection so any collection type can be assigned, and they
    /// are virtual so a derived type can override them.
    /// </summary>
    public virtual ICollection<MovimientoArticuloDetalle> MovimientoArticuloDetalle { get; set; }
	public virtual ICollection<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle { get; set; }
	public virtual ICollection<RecetaDetalle> RecetaDetalle { get; set; }
	public virtual ICollection<Stock> Stock { get; set; }
}

}
