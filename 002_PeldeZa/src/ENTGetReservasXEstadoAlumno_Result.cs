/*
 * Get/set data holder with no logic for one row of fields; FechaAReservar is the only nullable
 * member, and the ints default to zero when unset.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetReservasXEstadoAlumno_Result
    {
        public int ReservaID { get; set; }
        public int AlumnoID { get; set; }
        public string NombresAlumno { get; set; }
        public Nullable<System.DateTime> FechaAReservar { get; set; }
        public int MaterialID { get; set; }
        public int CantidadAReservar { get; set; }
        public string EstadoID { get; set; }
        public string DescriEstado { get; set; }
        public string CodigoMaterial { get; set; }
        public string TituloMaterial { get; set; }
    }
}
