/*
 * Data-only class of auto-implemented properties that also carries a reference to its Tramite.
 */
using System;

namespace PeldeZa
{
    public class TramiteRevision
    {

        public int TramiteRevisionID { get; set; }
        public int TramiteID { get; set; }
        public int PersonaIDEncargada { get; set; }
        /// <summary>
        /// Both timestamps are non-nullable DateTime, so an unassigned value reads as
        /// DateTime.MinValue, not null.
        /// </summary>
        public DateTime FechaHoraRevision { get; set; }
        public DateTime FechaHoraDerivacion { get; set; }
        public string DescripcionAnotacion { get; set; }
        public string EstadoTramiteID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }

        /// <summary>
        /// Null until assigned; no constructor sets it.
        /// </summary>
        public Tramite Tramite { get; set; }
    }
}
