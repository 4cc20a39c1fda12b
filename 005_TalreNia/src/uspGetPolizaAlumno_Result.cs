/*
 * Plain data holder with public get/set auto-properties and no logic.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPolizaAlumno_Result
    {
        public int PolizaAlumnoID { get; set; }
        public Nullable<short> PolizaID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NroCertificado { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin belong to this record, while FechaInicioPoliza and
        /// FechaFinPoliza further down are a separate pair; nothing in the class relates them, and
        /// each may be null on its own.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string Observaciones { get; set; }
        public string NombresAlumno { get; set; }
        public string AseguradoraID { get; set; }
        public string NroPoliza { get; set; }
        public Nullable<System.DateTime> FechaInicioPoliza { get; set; }
        public Nullable<System.DateTime> FechaFinPoliza { get; set; }
        public string NombreAseguradora { get; set; }
        /// <summary>
        /// Two separate state strings, one suffixed Poliza and one PolizaAlumno; neither is derived
        /// from the other.
        /// </summary>
        public string EstadoIDPoliza { get; set; }
        public string EstadoIDPolizaAlumno { get; set; }
    }
}
