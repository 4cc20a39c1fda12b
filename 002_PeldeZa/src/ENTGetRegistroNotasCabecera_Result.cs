using System;

namespace PeldeZa
{
    /// <summary>
    /// Grade header for one unit of a subject, section and shift. The start and end dates are
    /// nullable, so a header may carry no date range; callers must handle null instead of a default
    /// date.
    /// </summary>
    public class ENTGetRegistroNotasCabecera_Result
    {
        /// <summary>
        /// Gets or sets RegistroNotasID.
        /// </summary>
        public int RegistroNotasID { get; set; }
        /// <summary>
        /// Gets or sets PeriodoID.
        /// </summary>
        public short PeriodoID { get; set; }
        /// <summary>
        /// Gets or sets DocenteID.
        /// </summary>
        public int DocenteID { get; set; }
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
        /// Gets or sets TurnoID.
        /// </summary>
        public byte TurnoID { get; set; }
        /// <summary>
        /// Gets or sets SeccionID.
        /// </summary>
        public string SeccionID { get; set; }
        /// <summary>
        /// Gets or sets UnidadID.
        /// </summary>
        public byte UnidadID { get; set; }
        /// <summary>
        /// Gets or sets DescripcionUnidad.
        /// </summary>
        public string DescripcionUnidad { get; set; }
        /// <summary>
        /// Gets or sets FechaInicio.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        /// <summary>
        /// Gets or sets FechaFin.
        /// </summary>
        public DateTime? FechaFin { get; set; }
    }
}
