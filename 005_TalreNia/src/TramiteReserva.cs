/*
 * Holds one TramiteReserva record with alumno and carrera ids, a FechaInicio to FechaFin range,
 * MontoReserva, a state and audit fields, and it reaches its parent Tramite through a navigation
 * property.
 */
namespace TalreNia
{
    using System;
    
    public class TramiteReserva
    {
        public int ReservaID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<int> PlanPagoID { get; set; }
        public Nullable<int> IngresoID { get; set; }
        public Nullable<decimal> MontoReserva { get; set; }
        public string Observaciones { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// Because it is virtual, a derived type can override it; it is set separately from
        /// TramiteID, and nothing in this class keeps the two in step.
        /// </summary>
        public virtual Tramite Tramite { get; set; }
    }
}
