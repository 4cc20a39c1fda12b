/*
 * Holds one record as a bag of mutable auto-properties with no logic or validation. It names a
 * material twice, by the numeric MaterialID and by the Material object reference, and nothing here
 * keeps the two in step.
 */
using System;

namespace PeldeZa
{
    public class MovimientoMaterial
    {
        public int MovimientoMaterialID { get; set; }
        public int PersonaID { get; set; }
        public string TipoPersonaID { get; set; }
        /// <summary>
        /// These three dates are nullable and may stay null. FechaAlta and FechaUltMod are not
        /// nullable, so they read as DateTime.MinValue until set.
        /// </summary>
        public DateTime? FechaMovimiento { get; set; }
        public DateTime? FechaAEntregar { get; set; }
        public DateTime? FechaEntrega { get; set; }
        public int MaterialID { get; set; }
        public string EstadoMaterialIDAlquiler { get; set; }
        public string EstadoMaterialIDEntrega { get; set; }
        /// <summary>
        /// Cantidad is a byte, so it holds only 0 to 255.
        /// </summary>
        public byte Cantidad { get; set; }
        public string EstadoMovimientoID { get; set; }
        public string ObservacionesAlquiler { get; set; }
        public string ObservacionesEntrega { get; set; }
        public short TipoDocumentoID { get; set; }
        public string SerieNumero { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public Material Material { get; set; }
    }
}
