/*
 * Holds one material movement record with a reference to its Material, three dates, and paired
 * Alquiler and Entrega fields for material state and observations. All members are plain
 * properties with no checks or logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TalreNia
{
    public class MovimientoMaterial
    {
        public int MovimientoMaterialID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<System.DateTime> FechaMovimiento { get; set; }
        public Nullable<System.DateTime> FechaAEntregar { get; set; }
        public Nullable<System.DateTime> FechaEntrega { get; set; }
        public Nullable<int> MaterialID { get; set; }
        public string EstadoMaterialIDAlquiler { get; set; }
        public string EstadoMaterialIDEntrega { get; set; }
        /// <summary>
        /// As a nullable byte, a quantity is limited to 0 to 255, and larger counts cannot be
        /// stored.
        /// </summary>
        public Nullable<byte> Cantidad { get; set; }
        public string EstadoMovimientoID { get; set; }
        public string ObservacionesAlquiler { get; set; }
        public string ObservacionesEntrega { get; set; }
        public Nullable<short> TipoDocumentoID { get; set; }
        public string SerieNumero { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// User IDs are strings here, while MovimientoArticulo keeps them as int, so values from
        /// the two classes need converting before they can be compared.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Material Material { get; set; }
    }
}
