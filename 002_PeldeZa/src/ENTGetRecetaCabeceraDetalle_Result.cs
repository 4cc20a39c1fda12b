/*
 * Holds one recipe header and one ingredient detail line together in a single flat object, with
 * the header fields in the Encabezado region and the per-ingredient fields in the Detalle region.
 * Only ImporteDetalle is computed; every other member is a plain auto-property that starts at its
 * type's default until assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTGetRecetaCabeceraDetalle_Result
    {
        public ENTGetRecetaCabeceraDetalle_Result() { }

        #region Encabezado

        public Int32 RecetaID { get; set; }
        public string TipoRecetaID { get; set; }
        public string NombreReceta { get; set; }
        public string Preparacion { get; set; }
        public Decimal CostoReceta { get; set; }
        public Decimal PrecioVenta { get; set; }
        public Int32 PersonalIDAutor { get; set; }

        public string AporteNutricional { get; set; }
        public string PreparacionPreliminar { get; set; }
        public string CortesBasicos { get; set; }
        public string Coccion { get; set; }
        public string Decoracion { get; set; }
        #endregion

        #region Detalle
        public Int32 RecetaDetalleID { get; set; }
        public Int32 ArticuloID { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal Precio { get; set; }
        public Byte PorUtilizable { get; set; }
        public string ObservacionesDetalle { get; set; }
        public Int32 GrupoID { get; set; }
        public Int32 CategoriaID { get; set; }
        public string UnidadMedidaID { get; set; }
        public Int32 MarcaID { get; set; }
        public string DescriUnidadMedida { get; set; }
        public Int32 PresentacionID { get; set; }
        public Int32 ProveedorID { get; set; }
        public string DescriProveedor { get; set; }
        public string NombreArticulo { get; set; }
        public string Perecedero { get; set; }
        public int Medida { get; set; }
        public short PorcDesperdicio { get; set; }
        public decimal FactorDesperdicio { get; set; }
        public decimal PrecioXUnidadMedida { get; set; }
        public decimal PrecioXMerma { get; set; }
        public string DescriGrupo { get; set; }
        public string DescriCategoria { get; set; }
        public string DescriMarca { get; set; }
        public string DescriPresentacion { get; set; }
        public string Borrado { get; set; }


        /// <summary>
        /// Line amount for this ingredient. The getter recomputes it on every read from Cantidad
        /// and PrecioXUnidadMedida, so a value assigned through the setter is replaced by the next
        /// read. For example, Cantidad 2.5 and PrecioXUnidadMedida 4.00 give 10.000, because
        /// decimal multiplication adds the scales. With both left at their default, the result is
        /// 0. A product too large for decimal throws OverflowException.
        /// </summary>
        public decimal ImporteDetalle
        {
            get
            {
                _ImporteDetalle = Convert.ToDecimal(this.Cantidad * this.PrecioXUnidadMedida);
                return _ImporteDetalle;
            }
            set
            {
                _ImporteDetalle = value;
            }
        }
        /// <summary>
        /// Backing store that the getter overwrites before it returns, so it only keeps the last
        /// value read or set.
        /// </summary>
        private decimal _ImporteDetalle;
        #endregion
    }
}
