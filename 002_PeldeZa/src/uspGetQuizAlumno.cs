/*
 * Carries one flat record that puts quiz settings, one AlumnoID's attempt and name and group
 * fields side by side, using only public auto-properties with no logic. The value-type members
 * cannot hold null, so a missing value has to arrive as its type's default, such as 0, false or
 * DateTime.MinValue.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class uspGetQuizAlumno
    {
        public int QuizAlumnoID { get; set; }
        public int QuizID { get; set; }
        public int AlumnoID { get; set; }
        public int LeccionID { get; set; }
        public int RegistroNotasID { get; set; }
        public int CriterioID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        public string TipoQuizID { get; set; }
        public bool Calificable { get; set; }
        public System.DateTime FechaHoraInicioQuiz { get; set; }
        public System.DateTime FechaHoraFinQuiz { get; set; }
        /// <summary>
        /// As a byte, IntentosDisponibles ranges from 0 to 255, and assigning an int to it needs an
        /// explicit cast; in an unchecked context that cast wraps, so 256 becomes 0.
        /// </summary>
        public byte IntentosDisponibles { get; set; }
        public short PuntajeObtenido { get; set; }
        public System.DateTime FechaHoraInicioQuizAlumno { get; set; }
        public System.DateTime FechaHoraTerminoQuizAlumno { get; set; }
        public string ObservacionDocente { get; set; }
        public string ComentarioAlumno { get; set; }
        public System.DateTime FechaObservacion { get; set; }
        public string EstadoIDQuizAlumno { get; set; }
        public int UsuarioAltaID { get; set; }
        public string EmpresaID { get; set; }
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
        /// NotaAlumno is a string while PuntajeObtenido is a short, so the two are stored
        /// separately and nothing in this class keeps them in agreement.
        /// </summary>
        public string NotaAlumno { get; set; }
        public int CantidadArchivos { get; set; }
    }
}
