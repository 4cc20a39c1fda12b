/*
 * Holds one detail row tied to its header by both NovedadID and the Novedad reference, and nothing
 * here keeps the two consistent.
 */
using System;

namespace PeldeZa
{
    public class NovedadDetalle
    {
        public int NovedadDetalleID { get; set; }
        public int NovedadID { get; set; }
        /// <summary>
        /// FechaVisualizado is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaVisualizado { get; set; }
        public string TipoPersonaIDDestino { get; set; }
        public int PersonaIDDestino { get; set; }
        public bool Revisado { get; set; }
        public bool NoMostrar { get; set; }
        public string EmpresaID { get; set; }

        public Novedad Novedad { get; set; }
    }
}
