/*
 * Holds one RecetaDetalle line that ties a Receta to an Articulo through nullable ids, with an
 * optional decimal Cantidad and Precio and a byte PorUtilizable.
 */
using System;

namespace TalreNia
{
    public partial class RecetaDetalle
    {
        public int RecetaDetalleID { get; set; }
        public Nullable<int> RecetaID { get; set; }
        public Nullable<int> ArticuloID { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public string Observaciones { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// Unlike Receta, whose UsuarioAltaID and UsuarioModID are nullable ints, these two are
        /// strings, so values copied between the classes need converting.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<byte> PorUtilizable { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Articulo Articulo { get; set; }
        public virtual Receta Receta { get; set; }
    }
}
