/*
 * Holds two date ranges and two state strings side by side as plain settable properties with no
 * logic. One set belongs to the per-student entry and the other, whose names end in Poliza, to the
 * policy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPolizaAlumno
    {
        public int PolizaAlumnoID { get; set; }
        public short PolizaID { get; set; }
        public int AlumnoID { get; set; }
        public string NroCertificado { get; set; }
        /// <summary>
        /// All four dates are nullable, so an open range shows as null rather than as a sentinel
        /// value.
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
        public string EstadoIDPoliza { get; set; }
        public string EstadoIDPolizaAlumno { get; set; }
    }
}
