/*
 * Holds one article movement as plain get/set properties, together with its
 * MovimientoArticuloDetalle lines. Nothing here validates or computes values, and most scalars are
 * nullable, so an unset value reads as null, not zero.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class MovimientoArticulo
    {
        public MovimientoArticulo()
        {
            // Starts each instance with an empty set so lines can be added without a null check.
            // MovimientoArticuloDetalle does not override Equals, so two lines with equal values
            // are both kept.
            this.MovimientoArticuloDetalle = new HashSet<MovimientoArticuloDetalle>();
        }
    
        public int MovimientoID { get; set; }
        public string TipoMovimientoID { get; set; }
        /// <summary>
        /// As a nullable byte this holds only 0 to 255, or null.
        /// </summary>
        public Nullable<byte> MotivoMovimientoID { get; set; }
        public Nullable<int> PedidoID { get; set; }
        public Nullable<int> EgresoID { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string Serie { get; set; }
        public Nullable<int> Numero { get; set; }
        public Nullable<System.DateTime> FechaDocumento { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<short> InventarioID { get; set; }
        public Nullable<short> AlmacenID { get; set; }
        public string Observaciones { get; set; }
        public Nullable<int> DespachoID { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<MovimientoArticuloDetalle> MovimientoArticuloDetalle { get; set; }
    }
}
