/*
 * Holds one student's grade row for a period, semester, career and subject, with the grade's date,
 * remarks, shift, section and enrollment detail ID, as a settable property bag with no behaviour
 * or validation.
 */
namespace PeldeZa
{
    using System;
    
    
    public class uspGetRegistroNotaConvalidacion
    {
        public int RegistroNotasConvalidacionID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are bytes, so they only hold 0 to 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public int AlumnoID { get; set; }
        public string NombresAlumno { get; set; }
        /// <summary>
        /// Nota is a non-nullable decimal, so an unset grade reads as 0.
        /// </summary>
        public decimal Nota { get; set; }
        public System.DateTime FechaNota { get; set; }
        public string Observaciones { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int MatriculaDetalleID { get; set; }
    }
}
