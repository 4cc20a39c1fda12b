/*
 * Plain data class of auto-implemented properties that holds numeric IDs next to a Tramite object
 * reference; nothing here keeps TramiteID and Tramite consistent.
 */
using System;

namespace PeldeZa
{
    public class TramiteReserva
    {

        public int ReservaID { get; set; }
        public int TramiteID { get; set; }
        public int AlumnoID { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// Both dates are nullable, and no check keeps the start before the end.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public int PlanPagoID { get; set; }
        public int IngresoID { get; set; }
        public decimal MontoReserva { get; set; }
        public string Observaciones { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        /// <summary>
        /// Starts null because no constructor assigns it, so callers must null-check it before use.
        /// </summary>
        public Tramite Tramite { get; set; }
    }
}
