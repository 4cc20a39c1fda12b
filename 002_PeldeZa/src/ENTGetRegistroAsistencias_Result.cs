/*
 * Adds only settable text fields and an Orden number to the query row, so one object carries both
 * the stored columns and what the grid shows.
 */
namespace PeldeZa
{
    /// <summary>
    /// The columns of uspGetRegistroAsistencias, plus the descriptions, entry time and order the
    /// attendance grid fills in.
    /// </summary>
    public class ENTGetRegistroAsistencias_Result : uspGetRegistroAsistencias
    {
        /// <summary>
        /// HoraIngresoAlumno is a string, not a time, so sorting on it is textual. For example,
        /// 10:00 sorts before 9:05.
        /// </summary>
        public string HoraIngresoAlumno { get; set; }
        public string AulaEvalSN { get; set; }
        public string DescriPeriodo { get; set; }
        public string DescriCiclo { get; set; }
        public string DescriCarrera { get; set; }
        public string DescriMateria { get; set; }
        public string DescriTurno { get; set; }
        public string DescriSeccion { get; set; }
        public string NombreMes { get; set; }
        public string NombresCompletosDocente { get; set; }
        public string NombreMateria { get; set; }
        /// <summary>
        /// Orden is a plain int and stays 0 until the grid sets it.
        /// </summary>
        public int Orden { get; set; }
        public string ModoEstudioID { get; set; }
        public string DescripcionModoEstudio { get; set; }
        public string FotoAlumno { get; set; }
    }
}
