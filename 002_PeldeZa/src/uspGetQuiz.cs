/*
 * Holds one flat quiz record as public read-write auto-properties, with no constructor, behaviour
 * or validation, so each value stays at its type's default until a caller assigns it. Identifier,
 * text, date, count and flag values all sit side by side in the one object.
 */
namespace PeldeZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class uspGetQuiz
    {
        public int QuizID { get; set; }
        public int LeccionID { get; set; }
        public int LeccionDesarrolloID { get; set; }
        public string TipoQuizID { get; set; }
        public int RegistroNotasID { get; set; }
        public int CriterioID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        public bool Calificable { get; set; }
        /// <summary>
        /// Both DateTime properties are non-nullable, so an unassigned one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaHoraInicio { get; set; }
        public System.DateTime FechaHoraFin { get; set; }
        public byte IntentosDisponibles { get; set; }
        public bool BancoQuiz { get; set; }
        public string TituloLeccion { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public string TipoCriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        public byte UnidadID { get; set; }
        public string TituloDesarrollo { get; set; }
    }
}
