using System;

namespace PeldeZa
{
    /// <summary>
    /// Row of GetMatriculaXAlumnoIDMultiple: the enrolments of several students, each with its
    /// period and date.
    /// </summary>
    public class ENTGetMatriculaXAlumnoIDMultiple_Result
    {
        public int AlumnoID { get; set; }
        public short PeriodoID { get; set; }
        public DateTime FechaMatricula { get; set; }
    }
}
