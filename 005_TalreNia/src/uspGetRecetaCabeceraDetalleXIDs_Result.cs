/*
 * Puts a recipe's header fields, RecetaID through Decoracion, and one article line's fields,
 * RecetaDetalleID onward, into a single object. The article line includes unit, supplier, group,
 * category, brand and presentation text. The class only stores values, so nothing links the two
 * parts or recomputes costs, prices or waste.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetRecetaCabeceraDetalleXIDs_Result
    {
        public int RecetaID { get; set; }
        public string TipoRecetaID { get; set; }
        public string NombreReceta { get; set; }
        public string Preparacion { get; set; }
        public Nullable<decimal> CostoReceta { get; set; }
        public Nullable<decimal> PrecioVenta { get; set; }
        public Nullable<int> PersonalIDAutor { get; set; }
        public string AporteNutricional { get; set; }
        public string PreparacionPreliminar { get; set; }
        public string CortesBasicos { get; set; }
        public string Coccion { get; set; }
        public string Decoracion { get; set; }
        /// <summary>
        /// RecetaDetalleID is a non-nullable int, so it reads 0 when never assigned. Every other
        /// field from here down is either nullable or a string.
        /// </summary>
        public int RecetaDetalleID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<byte> PorUtilizable { get; set; }
        public string ObservacionesDetalle { get; set; }
        public Nullable<int> GrupoID { get; set; }
        public Nullable<int> CategoriaID { get; set; }
        public string UnidadMedidaID { get; set; }
        public Nullable<int> MarcaID { get; set; }
        public string DescriUnidadMedida { get; set; }
        public Nullable<int> PresentacionID { get; set; }
        public Nullable<int> ProveedorID { get; set; }
        public string DescriProveedor { get; set; }
        public string NombreArticulo { get; set; }
        public string Perecedero { get; set; }
        public Nullable<int> Medida { get; set; }
        /// <summary>
        /// PorcDesperdicio, FactorDesperdicio, PrecioXUnidadMedida and PrecioXMerma are separate
        /// stored values, and none of them is derived from another here.
        /// </summary>
        public Nullable<short> PorcDesperdicio { get; set; }
        public Nullable<decimal> FactorDesperdicio { get; set; }
        public Nullable<decimal> PrecioXUnidadMedida { get; set; }
        public Nullable<decimal> PrecioXMerma { get; set; }
        public string DescriGrupo { get; set; }
        public string DescriCategoria { get; set; }
        public string DescriMarca { get; set; }
        public string DescriPresentacion { get; set; }
    
    }
}
