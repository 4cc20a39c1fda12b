/*
 * Holds one summary row of student debt: career, semester, shift and section, the student, a
 * currency code, and the owed, paid and outstanding amounts with a percentage.
 */
namespace PeldeZa
{
    public class ENTGetDeudasAcademicas_Result
    {
        public ENTGetDeudasAcademicas_Result() { }

        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        /// <summary>
        /// Here this is a plain stored string, not derived from TurnoID as in the calendar row.
        /// </summary>
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public string NombresApllidosAlumno { get; set; }
        public string MonedaID { get; set; }
        public decimal MontoCuota { get; set; }
        public decimal MontoPagado { get; set; }
        public decimal Deuda { get; set; }
        public decimal Porcentaje { get; set; }
    }
}
