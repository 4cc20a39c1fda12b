/*
 * Holds one student's submission for an assignment, joined with the assignment's title, dates and
 * grading flags, the student's names, course keys and grade. Only DescriEstadoTareaAlumno computes
 * its value, turning the status code into display text on each read.
 */
using System;

namespace PeldeZa
{
    public class ENTGetTareaAlumno_Result
    {
        public string TituloTarea { get; set; }
        public string DescripcionTarea { get; set; }
        public int LeccionID { get; set; }
        public int RegistroNotasID { get; set; }
        public int CriterioID { get; set; }
        public bool Calificable { get; set; }
        public bool RestringirFecha { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so a start or end time left unset reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaHoraInicioTarea { get; set; }
        public DateTime FechaHoraTerminoTarea { get; set; }
        public int TareaAlumnoID { get; set; }
        public int TareaID { get; set; }
        public int AlumnoID { get; set; }
        public string ComentarioAlumno { get; set; }
        public string ComentarioDocente { get; set; }
        public string EstadoIDTareaAlumno { get; set; }
        public DateTime FechaHoraEntregaTareaAlumno { get; set; }
        public DateTime FechaHoraCalificacionDocente { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        /// <summary>
        /// Unlike the other numeric fields, this one is nullable, so a row can carry no grade at
        /// all.
        /// </summary>
        public Nullable<int> NotaAlumno { get; set; }
        public int RegistroNotasDetalleID { get; set; }
        public int CantidadArchivos { get; set; }
        /// <summary>
        /// Backing field for DescriEstadoTareaAlumno; the getter overwrites it on every read, so a
        /// value given through the setter does not survive the next get.
        /// </summary>
        protected string _DescriEstadoTareaAlumno;
        public string DescriEstadoTareaAlumno
        {
            get
            {
                // Null or empty codes are caught first, so the later equality checks never compare
                // against null; any code that no branch matches falls to the final else.
                if (string.IsNullOrEmpty(EstadoIDTareaAlumno))
                    _DescriEstadoTareaAlumno = "";
                else if (EstadoIDTareaAlumno == "")
                    _DescriEstadoTareaAlumno = "";
                else if (EstadoIDTareaAlumno == "")
                    _DescriEstadoTareaAlumno = "";
                else if (EstadoIDTareaAlumno == "")
                    _DescriEstadoTareaAlumno = "";
                else if (EstadoIDTareaAlumno == "")
                    _DescriEstadoTareaAlumno = "";
                else
                    _DescriEstadoTareaAlumno = "";

                return _DescriEstadoTareaAlumno;
            }
            set
            {
                _DescriEstadoTareaAlumno = value;
            }
        }
        public bool NotaGuardada { get; set; }
    }
}
