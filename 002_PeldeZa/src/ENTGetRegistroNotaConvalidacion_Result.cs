using System;

namespace PeldeZa
{
    /// <summary>
    /// Recognised-grade row for one student and subject in a period, tied to an enrolment detail
    /// through MatriculaDetalleID. Nota is decimal, so fractional grades keep their precision;
    /// FechaNota is not nullable and reads as DateTime.MinValue when unset.
    /// </summary>
    public class ENTGetRegistroNotaConvalidacion_Result
    {
        /// <summary>        
        /// Gets or sets RegistroNotasConvalidacionID.
        /// </summary>
        public int RegistroNotasConvalidacionID { get; set; }
        /// <summary>        
        /// Gets or sets PeriodoID.
        /// </summary>
        public short PeriodoID { get; set; }
        /// <summary>        
        /// Gets or sets NombrePeriodo.
        /// </summary>
        public string NombrePeriodo { get; set; }
        /// <summary>        
        /// Gets or sets SemestreID.
        /// </summary>
        public byte SemestreID { get; set; }
        /// <summary>        
        /// Gets or sets CarreraID.
        /// </summary>
        public short CarreraID { get; set; }
        /// <summary>        
        /// Gets or sets MateriaID.
        /// </summary>
        public short MateriaID { get; set; }
        /// <summary>        
        /// Gets or sets AlumnoID.
        /// </summary>
        public int AlumnoID { get; set; }
        /// <summary>        
        /// Gets or sets NombresAlumno.
        /// </summary>
        public string NombresAlumno { get; set; }
        /// <summary>        
        /// Gets or sets NombreMateria.
        /// </summary>
        public string NombreMateria { get; set; }
        /// <summary>        
        /// Gets or sets Nota.
        /// </summary>
        public decimal Nota { get; set; }
        /// <summary>        
        /// Gets or sets FechaNota.
        /// </summary>
        public DateTime FechaNota { get; set; }
        /// <summary>        
        /// Gets or sets Observaciones.
        /// </summary>
        public string Observaciones { get; set; }
        /// <summary>        
        /// Gets or sets TurnoID.
        /// </summary>
        public byte TurnoID { get; set; }
        /// <summary>        
        /// Gets or sets SeccionID.
        /// </summary>
        public string SeccionID { get; set; }
        /// <summary>        
        /// Gets or sets MatriculaDetalleID.
        /// </summary>
        public int MatriculaDetalleID { get; set; }
        /// <summary>        
        /// Gets or sets EstadoMateriaID.
        /// </summary>
        public string EstadoMateriaID { get; set; }
    }
}
