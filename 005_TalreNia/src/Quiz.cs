/*
 * Holds one Quiz record with its fields and with references to a CriterioNota, RegistroNota,
 * Leccion and LeccionDesarrollo, each next to a nullable ID of its own. The constructor starts the
 * QuizPregunta and QuizAlumno collections empty. Nothing here keeps an ID and its reference object
 * in step, or checks that FechaHoraInicio comes before FechaHoraFin.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Quiz
    {
        public int QuizID { get; set; }
        public Nullable<int> LeccionID { get; set; }
        public Nullable<int> LeccionDesarrolloID { get; set; }
        public string TipoQuizID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        /// <summary>
        /// Calificable and IntentosDisponibles are not nullable, so a new Quiz starts with false
        /// and 0 rather than unset.
        /// </summary>
        public bool Calificable { get; set; }
        public Nullable<System.DateTime> FechaHoraInicio { get; set; }
        public Nullable<System.DateTime> FechaHoraFin { get; set; }
        public byte IntentosDisponibles { get; set; }
        public Nullable<int> RegistroNotasID { get; set; }
        public Nullable<int> CriterioID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<QuizPregunta> QuizPregunta { get; set; }
        public virtual CriterioNota CriterioNota { get; set; }
        public virtual RegistroNota RegistroNota { get; set; }
        public virtual Leccion Leccion { get; set; }
        public virtual LeccionDesarrollo LeccionDesarrollo { get; set; }
        public virtual ICollection<QuizAlumno> QuizAlumno { get; set; }
    
        public Quiz()
        {
            this.QuizPregunta = new HashSet<QuizPregunta>();
            this.QuizAlumno = new HashSet<QuizAlumno>();
        }
    }
}
