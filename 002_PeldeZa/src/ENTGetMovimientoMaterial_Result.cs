/*
 * Carries one material movement: the person, the material, and the FechaMovimiento, FechaAEntregar
 * and FechaEntrega dates. It also keeps separate state codes, descriptions and notes for the
 * Alquiler and Entrega sides. All properties are plain auto-properties with no validation, and the
 * three dates may be null.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMovimientoMaterial_Result
    {
        public int MovimientoMaterialID { get; set; }
        public int PersonaID { get; set; }
        public string NombrePersona { get; set; }
        public DateTime? FechaMovimiento { get; set; }
        public DateTime? FechaAEntregar { get; set; }
        public DateTime? FechaEntrega { get; set; }
        public int MaterialID { get; set; }
        public string TituloMaterial { get; set; }

        public string EstadoMaterialIDAlquiler { get; set; }
        public string DescriEstadoMatAlquiler { get; set; }
        public string EstadoMaterialIDEntrega { get; set; }
        public string DescriEstadoMatEntrega { get; set; }
        /// <summary>
        /// Stored as a byte, so the quantity can only range from 0 to 255.
        /// </summary>
        public byte Cantidad { get; set; }
        public string EstadoMovimientoID { get; set; }
        public string ObservacionesAlquiler { get; set; }
        public string ObservacionesEntrega { get; set; }
        public short TipoDocumentoID { get; set; }
        public string SerieNumero { get; set; }
    }
}
