/*
 * Holds a flat set of recipe values as get/set properties over private fields. One instance
 * carries header-level values such as RecetaID, NombreReceta, CostoReceta and PrecioVenta, and
 * line-level values such as RecetaDetalleID, ArticuloID, Cantidad and Precio. It also holds the
 * descriptions of the article's group, category, brand, unit, presentation and supplier. No member
 * computes or checks another, so CostoReceta is not summed from the lines and FactorDesperdicio is
 * not derived from PorcDesperdicio; whatever the caller assigns is returned unchanged.
 */
namespace PeldeZa
{
    public class ENTGetRecetaCabeceraDetalleXIDs_Result
    {
        /// <summary>
        /// All decimals start at 0 and all strings at null, so an unfilled instance reports a cost
        /// and sale price of 0.
        /// </summary>
        public ENTGetRecetaCabeceraDetalleXIDs_Result() { }
        private int vRecetaID; public int RecetaID { get { return vRecetaID; } set { vRecetaID = value; } }

        private string vTipoRecetaID; public string TipoRecetaID { get { return vTipoRecetaID; } set { vTipoRecetaID = value; } }

        private string vNombreReceta; public string NombreReceta { get { return vNombreReceta; } set { vNombreReceta = value; } }

        private string vPreparacion; public string Preparacion { get { return vPreparacion; } set { vPreparacion = value; } }

        /// <summary>
        /// Money and quantity values use decimal, which keeps figures such as 12.35 exact through
        /// storage, unlike double.
        /// </summary>
        private decimal vCostoReceta; public decimal CostoReceta { get { return vCostoReceta; } set { vCostoReceta = value; } }

        private decimal vPrecioVenta; public decimal PrecioVenta { get { return vPrecioVenta; } set { vPrecioVenta = value; } }

        private int vPersonalIDAutor; public int PersonalIDAutor { get { return vPersonalIDAutor; } set { vPersonalIDAutor = value; } }

        private string vAporteNutricional; public string AporteNutricional { get { return vAporteNutricional; } set { vAporteNutricional = value; } }

        private string vPreparacionPreliminar; public string PreparacionPreliminar { get { return vPreparacionPreliminar; } set { vPreparacionPreliminar = value; } }

        private string vCortesBasicos; public string CortesBasicos { get { return vCortesBasicos; } set { vCortesBasicos = value; } }

        private string vCoccion; public string Coccion { get { return vCoccion; } set { vCoccion = value; } }

        private string vDecoracion; public string Decoracion { get { return vDecoracion; } set { vDecoracion = value; } }

        /// <summary>
        /// From here on the members describe a single article line. Several instances can share the
        /// header values above while differing from RecetaDetalleID down.
        /// </summary>
        private int vRecetaDetalleID; public int RecetaDetalleID { get { return vRecetaDetalleID; } set { vRecetaDetalleID = value; } }

        private int vArticuloID; public int ArticuloID { get { return vArticuloID; } set { vArticuloID = value; } }

        private decimal vCantidad; public decimal Cantidad { get { return vCantidad; } set { vCantidad = value; } }

        private decimal vPrecio; public decimal Precio { get { return vPrecio; } set { vPrecio = value; } }

        /// <summary>
        /// A byte, so this value is confined to 0 through 255, whereas PorcDesperdicio below is a
        /// short.
        /// </summary>
        private byte vPorUtilizable; public byte PorUtilizable { get { return vPorUtilizable; } set { vPorUtilizable = value; } }

        private string vObservacionesDetalle; public string ObservacionesDetalle { get { return vObservacionesDetalle; } set { vObservacionesDetalle = value; } }

        private int vGrupoID; public int GrupoID { get { return vGrupoID; } set { vGrupoID = value; } }

        private int vCategoriaID; public int CategoriaID { get { return vCategoriaID; } set { vCategoriaID = value; } }

        private string vUnidadMedidaID; public string UnidadMedidaID { get { return vUnidadMedidaID; } set { vUnidadMedidaID = value; } }

        private int vMarcaID; public int MarcaID { get { return vMarcaID; } set { vMarcaID = value; } }

        private string vDescriUnidadMedida; public string DescriUnidadMedida { get { return vDescriUnidadMedida; } set { vDescriUnidadMedida = value; } }

        private int vPresentacionID; public int PresentacionID { get { return vPresentacionID; } set { vPresentacionID = value; } }

        private int vProveedorID; public int ProveedorID { get { return vProveedorID; } set { vProveedorID = value; } }

        private string vDescriProveedor; public string DescriProveedor { get { return vDescriProveedor; } set { vDescriProveedor = value; } }

        private string vNombreArticulo; public string NombreArticulo { get { return vNombreArticulo; } set { vNombreArticulo = value; } }

        /// <summary>
        /// Kept as text rather than bool, so any string, including null, is accepted.
        /// </summary>
        private string vPerecedero; public string Perecedero { get { return vPerecedero; } set { vPerecedero = value; } }

        /// <summary>
        /// An int, unlike the decimal Cantidad, so fractional values cannot be held here.
        /// </summary>
        private int vMedida; public int Medida { get { return vMedida; } set { vMedida = value; } }

        private short vPorcDesperdicio; public short PorcDesperdicio { get { return vPorcDesperdicio; } set { vPorcDesperdicio = value; } }

        /// <summary>
        /// Stored independently of PorcDesperdicio and PrecioXMerma; assigning one leaves the
        /// others as they were.
        /// </summary>
        private decimal vFactorDesperdicio; public decimal FactorDesperdicio { get { return vFactorDesperdicio; } set { vFactorDesperdicio = value; } }

        /// <summary>
        /// Not recomputed from Precio or Medida; it is returned exactly as last set.
        /// </summary>
        private decimal vPrecioXUnidadMedida; public decimal PrecioXUnidadMedida { get { return vPrecioXUnidadMedida; } set { vPrecioXUnidadMedida = value; } }

        private decimal vPrecioXMerma; public decimal PrecioXMerma { get { return vPrecioXMerma; } set { vPrecioXMerma = value; } }

        private string vDescriGrupo; public string DescriGrupo { get { return vDescriGrupo; } set { vDescriGrupo = value; } }

        private string vDescriCategoria; public string DescriCategoria { get { return vDescriCategoria; } set { vDescriCategoria = value; } }

        private string vDescriMarca; public string DescriMarca { get { return vDescriMarca; } set { vDescriMarca = value; } }

        private string vDescriPresentacion; public string DescriPresentacion { get { return vDescriPresentacion; } set { vDescriPresentacion = value; } }

    }
}
