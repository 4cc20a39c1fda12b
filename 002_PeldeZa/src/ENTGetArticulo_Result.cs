/*
 * Carries one article row as plain settable properties. The Nullable<> columns accept missing
 * values, while the other value columns always hold a value, 0 if never set.
 */
namespace PeldeZa
{
    using System;

    /// <summary>
    /// One article row of sp_GetArticulo, with its group, category, brand, presentation and stock.
    /// </summary>
    public class ENTGetArticulo_Result
    {
        /// <summary>
        /// MovimientoDetalleID and ArticuloID are plain int, so every row has both. GrupoID,
        /// CategoriaID, MarcaID, PresentacionID and ProveedorID may be null.
        /// </summary>
        public int MovimientoDetalleID { get; set; }
        public int ArticuloID { get; set; }
        public string NombreArticulo { get; set; }
        public string DescriPresentacion { get; set; }
        public string DescriMarca { get; set; }
        public Nullable<int> GrupoID { get; set; }
        public Nullable<int> CategoriaID { get; set; }
        /// <summary>
        /// The stock unit and the purchase unit are separate string codes, each with its own
        /// description further down.
        /// </summary>
        public string UnidadMedidaID { get; set; }
        public string UnidadMedidaIDCompra { get; set; }
        public Nullable<decimal> FactorUMedida { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public Nullable<int> PresentacionID { get; set; }
        public Nullable<int> ProveedorID { get; set; }
        public string DescriProveedor { get; set; }
        public string Perecedero { get; set; }
        public Nullable<int> Medida { get; set; }
        /// <summary>
        /// PorcDesperdicio is a short and FactorDesperdicio a decimal. Each may be null on its own,
        /// so neither can be assumed present when the other is.
        /// </summary>
        public Nullable<short> PorcDesperdicio { get; set; }
        public Nullable<decimal> FactorDesperdicio { get; set; }
        public Nullable<decimal> CantidadMinima { get; set; }
        public string DescriInventario { get; set; }
        /// <summary>
        /// PrecioXUnidadMedida and CantidadActual are non-nullable decimals, so they read 0 until
        /// set rather than null.
        /// </summary>
        public decimal PrecioXUnidadMedida { get; set; }
        public decimal CantidadActual { get; set; }
        public string DescripcionControlStock { get; set; }
        public string DescriGrupo { get; set; }
        public string DescriCategoria { get; set; }
        public string TipoArticuloID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public string DescriTipoArticulo { get; set; }
        public string DescriUnidadMedida { get; set; }
        public string DescriUnidadMedidaCompra { get; set; }
        /// <summary>
        /// SucursalID is a non-nullable short, so each row names exactly one branch.
        /// </summary>
        public short SucursalID { get; set; }
    }
}
