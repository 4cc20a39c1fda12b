/*
 * Holds one article record as plain settable properties, with ID fields sitting beside Descri text
 * fields. Unlike the price-only class, PrecioXUnidadMedida here is a non-nullable decimal, so an
 * unset price reads as 0 instead of null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetArticulo_Result
    {
        public int MovimientoDetalleID { get; set; }
        public int ArticuloID { get; set; }
        public string NombreArticulo { get; set; }
        public string DescriPresentacion { get; set; }
        public string DescriMarca { get; set; }
        public Nullable<int> GrupoID { get; set; }
        public Nullable<int> CategoriaID { get; set; }
        public string UnidadMedidaID { get; set; }
        public string UnidadMedidaIDCompra { get; set; }
        public Nullable<decimal> FactorUMedida { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public Nullable<int> PresentacionID { get; set; }
        public Nullable<int> ProveedorID { get; set; }
        public string DescriProveedor { get; set; }
        public string Perecedero { get; set; }
        public Nullable<int> Medida { get; set; }
        public Nullable<short> PorcDesperdicio { get; set; }
        /// <summary>
        /// The percentage and the factor are separate properties, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public Nullable<decimal> FactorDesperdicio { get; set; }
        public Nullable<decimal> CantidadMinima { get; set; }
        public string DescriInventario { get; set; }
        public decimal PrecioXUnidadMedida { get; set; }
        /// <summary>
        /// Also non-nullable, so 0 can mean either an unset value or a real zero quantity.
        /// </summary>
        public decimal CantidadActual { get; set; }
        public string DescripcionControlStock { get; set; }
        public string DescriGrupo { get; set; }
        public string DescriCategoria { get; set; }
        public string TipoArticuloID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public string DescriTipoArticulo { get; set; }
    }
}
