/*
 * Plain data holder of auto-implemented properties with no behavior.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetNominaXPeriodo_Result
    {
        public int RegNominaID { get; set; }
        public short PeriodoID { get; set; }
        /// <summary>
        /// SemestreID and TurnoID are byte, so they hold only 0 to 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        public bool VisualizarSN { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
    }
}
