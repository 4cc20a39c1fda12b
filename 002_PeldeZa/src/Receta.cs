/*
 * Holds a recipe: its text sections, cost and sale price, audit fields, and three child lists for
 * order details, session plans and ingredient rows. Nothing here computes CostoReceta from the
 * ingredient rows, so each value stays as it was set.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Receta
    {
        public Receta()
        {
            // All three lists start empty so that children can be added without null checks,
            // though the public setters can still replace them.
            PedidoRecetaArticuloDetalle = new List<PedidoRecetaArticuloDetalle>();
            PlanSesionReceta = new List<PlanSesionReceta>();
            RecetaDetalle = new List<RecetaDetalle>();
        }

        public int RecetaID { get; set; }
        public String TipoRecetaID { get; set; }
        public int PersonalIDAutor { get; set; }
        public String NombreReceta { get; set; }
        public String Preparacion { get; set; }
        public String AporteNutricional { get; set; }
        public String PreparacionPreliminar { get; set; }
        public String CortesBasicos { get; set; }
        public String Coccion { get; set; }
        public String Decoracion { get; set; }
        /// <summary>
        /// Decimal keeps these money values exact in base ten, so sums avoid binary rounding.
        /// </summary>
        public Decimal CostoReceta { get; set; }
        public Decimal PrecioVenta { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }


        public List<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle { get; set; }
        public List<PlanSesionReceta> PlanSesionReceta { get; set; }
        public List<RecetaDetalle> RecetaDetalle { get; set; }

    }
}
