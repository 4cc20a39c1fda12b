/*
 * Holds one order record as settable properties, most of them nullable so an unset value stays
 * null rather than taking a default, and links it to its detail rows through a collection. The
 * constructor starts that collection empty, so code can add details to a new instance without a
 * null check. Each detail points back through its own PedidoID and navigation property, and
 * nothing here keeps those in step with this collection.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;

    public class PedidoRecetaArticulo
    {
        public int PedidoID { get; set; }
        public string TipoPedidoID { get; set; }
        public short? GrupoID { get; set; }
        public string DescripcionPedido { get; set; }
        public string AliasPedido { get; set; }
        public DateTime? FechaPedido { get; set; }
        public DateTime? FechaDespacho { get; set; }
        public DateTime? FechaHoraProgramada { get; set; }
        public int? PersonalIDPedido { get; set; }
        public int? PersonalIDDespacho { get; set; }
        public short? CantMultiplicacion { get; set; }
        public short? PeriodoID { get; set; }
        public short? CarreraID { get; set; }
        public byte? SemestreID { get; set; }
        public short? MateriaID { get; set; }
        public byte? TurnoID { get; set; }
        public string SeccionID { get; set; }
        public byte? NroSesion { get; set; }
        public int? HorarioAcademicoID { get; set; }
        public string EstadoID { get; set; }
        public DateTime? FechaAlta { get; set; }
        public DateTime? FechaUltMod { get; set; }
        public int? UsuarioAltaID { get; set; }
        public int? UsuarioModID { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }

        /// <summary>
        /// Virtual so a derived type can override it. PedidoRecetaArticuloDetalle overrides no
        /// equality, so the HashSet set up below treats details by reference and ignores only a
        /// second add of the same instance.
        /// </summary>
        public virtual ICollection<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle { get; set; }

        public PedidoRecetaArticulo()
        {
            // Assigning the property later replaces this set, so a caller that sets its own
            // collection takes over from it.
            this.PedidoRecetaArticuloDetalle = new HashSet<PedidoRecetaArticuloDetalle>();
        }
    }
}
