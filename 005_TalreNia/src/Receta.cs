/*
 * Holds one Receta record with several free-text sections, an optional decimal CostoReceta and
 * PrecioVenta, and audit fields for creation and last change. It also holds three child
 * collections, PedidoRecetaArticuloDetalle, PlanSesionReceta and RecetaDetalle, which the
 * constructor initialises.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public partial class Receta
    {
        public Receta()
        {
            // Each collection is created empty here so a new Receta can take child items at once;
            // a HashSet also ignores a second Add of the same object.
            this.PedidoRecetaArticuloDetalle = new HashSet<PedidoRecetaArticuloDetalle>();
            this.PlanSesionReceta = new HashSet<PlanSesionReceta>();
            this.RecetaDetalle = new HashSet<RecetaDetalle>();
        }

        public int RecetaID { get; set; }
        public string TipoRecetaID { get; set; }
        /// <summary>
        /// PersonalIDAutor is a nullable int with no matching reference property in this class.
        /// </summary>
        public Nullable<int> PersonalIDAutor { get; set; }
        public string NombreReceta { get; set; }
        public string Preparacion { get; set; }
        public string AporteNutricional { get; set; }
        public string PreparacionPreliminar { get; set; }
        public string CortesBasicos { get; set; }
        public string Coccion { get; set; }
        public string Decoracion { get; set; }
        public Nullable<decimal> CostoReceta { get; set; }
        public Nullable<decimal> PrecioVenta { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual ICollection<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle { get; set; }
        public virtual ICollection<PlanSesionReceta> PlanSesionReceta { get; set; }
        public virtual ICollection<RecetaDetalle> RecetaDetalle { get; set; }
    }
}
