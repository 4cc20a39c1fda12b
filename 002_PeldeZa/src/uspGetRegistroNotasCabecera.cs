/*
 * Holds a grade record header: period, teacher, semester, career, subject, shift, section and
 * unit, with an optional date range and no logic.
 */
namespace PeldeZa
{
    using System;
    
    
    public class uspGetRegistroNotasCabecera
    {
        public int RegistroNotasID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public byte UnidadID { get; set; }
        public string DescripcionUnidad { get; set; }
        /// <summary>
        /// Both dates are nullable, so null means no date set; check HasValue before reading Value,
        /// which throws when empty.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
    }
}
