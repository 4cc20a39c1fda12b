/*
 * Holds one record as settable properties with no behavior of its own. Only MovimientoMaterialID
 * is a plain int; every other value-type member is Nullable, so an unset value reads as null
 * rather than zero.
 */
using System;


using System.Data.Entity.Core.Objects;
using System.Data.Entity;

namespace TalreNia
{
    public class uspGetMovimientoMaterial_Result
    {
        public int MovimientoMaterialID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string NombrePersona { get; set; }
        public Nullable<System.DateTime> FechaMovimiento { get; set; }
        public Nullable<System.DateTime> FechaAEntregar { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public Nullable<int> MaterialID { get; set; }
        public string TituloMaterial { get; set; }
        public string EstadoMaterialIDAlquiler { get; set; }
        public string DescriEstadoMatAlquiler { get; set; }
        public string EstadoMaterialIDEntrega { get; set; }
        public string DescriEstadoMatEntrega { get; set; }
        /// <summary>
        /// Cantidad is a byte, so it holds only 0 to 255; a larger count cannot be assigned to it
        /// without a cast, and a checked cast of such a count throws.
        /// </summary>
        public Nullable<byte> Cantidad { get; set; }
        public string EstadoMovimientoID { get; set; }
        public string ObservacionesAlquiler { get; set; }
        public string ObservacionesEntrega { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieNumero { get; set; }
    }



}
