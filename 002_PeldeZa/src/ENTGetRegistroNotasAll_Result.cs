namespace PeldeZa
{
    /// <summary>
    /// Flattened grade row: one per student, unit and criterion, so header fields such as period,
    /// teacher and section repeat on every row. Unit and criterion weights are bytes, limiting each
    /// to 0–255, and the counts of units and criteria are carried per row alongside the student's
    /// overall average and pass mark.
    /// </summary>
    public class ENTGetRegistroNotasAll_Result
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
        /// Gets or sets PesoUnidad.
        /// </summary>
        public byte PesoUnidad { get; set; }
        /// <summary>
        /// Gets or sets DescripcionUnidad.
        /// </summary>
        public string DescripcionUnidad { get; set; }
        /// <summary>
        /// Gets or sets AlumnoID.
        /// </summary>
        public int AlumnoID { get; set; }
        /// <summary>
        /// Gets or sets Nota.
        /// </summary>
        public decimal Nota { get; set; }
        /// <summary>
        /// Gets or sets RegistroNotasDetalleID.
        /// </summary>
        public int RegistroNotasDetalleID { get; set; }
        /// <summary>
        /// Gets or sets CriterioID.
        /// </summary>
        public int CriterioID { get; set; }
        /// <summary>
        /// Gets or sets TipoCriterioID.
        /// </summary>
        public string TipoCriterioID { get; set; }
        /// <summary>
        /// Gets or sets OrdenID.
        /// </summary>
        public byte OrdenID { get; set; }
        /// <summary>
        /// Gets or sets DescripcionCriterio.
        /// </summary>
        public string DescripcionCriterio { get; set; }
        /// <summary>
        /// Gets or sets PesoCriterio.
        /// </summary>
        public byte PesoCriterio { get; set; }
        /// <summary>
        /// Gets or sets PesoTipoCriterio.
        /// </summary>
        public byte PesoTipoCriterio { get; set; }
        /// <summary>
        /// Gets or sets CantidadUnidades.
        /// </summary>
        public int CantidadUnidades { get; set; }
        /// <summary>
        /// Gets or sets CantidadCriterios.
        /// </summary>
        public int CantidadCriterios { get; set; }
        /// <summary>
        /// Gets or sets EstadoMateriaID.
        /// </summary>
        public string EstadoMateriaID { get; set; }
        /// <summary>
        /// Gets or sets NombresCompletosAlumno.
        /// </summary>
        public string NombresCompletosAlumno { get; set; }
        /// <summary>
        /// Gets or sets DescriTurno.
        /// </summary>
        private string _DescriTurno = string.Empty;
        /// <summary>
        /// Derived from TurnoID on every read; whatever was set is replaced.
        /// </summary>
        public string DescriTurno
        {
            get
            {
                // Only 1 and 2 are matched; every other value, including 0 and any unknown shift
                // id, reads as "Noche".
                if (TurnoID == (int)EPCTurno.Mañana)
                {
                    _DescriTurno = "Mañana";
                }
                else if (TurnoID == (int)EPCTurno.Tarde)
                {
                    _DescriTurno = "Tarde";
                }
                else
                {
                    _DescriTurno = "Noche";
                }

                return _DescriTurno;
            }
            // Has no lasting effect, since the getter overwrites the field before returning it.
            set { _DescriTurno = value; }
        }
        /// <summary>
        /// Gets or sets PromedioGeneral.
        /// </summary>
        public decimal PromedioGeneral { get; set; }
        /// <summary>
        /// Gets or sets NotaMinimaAprobatoria.
        /// </summary>
        public int NotaMinimaAprobatoria { get; set; }
        /// <summary>
        /// Gets or sets NombreUnidad.
        /// </summary>
        public string NombreUnidad { get; set; }
        /// <summary>
        /// Gets or sets EstadoID (1 active, 0 inactive).
        /// </summary>
        public int EstadoID { get; set; }
    }
}
