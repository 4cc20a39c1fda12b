/*
 * Carries one quiz record as a flat set of public get/set properties with no logic or validation,
 * so any value a caller assigns is kept as it is. Because the class is partial, other declarations
 * of the same class in this namespace can add members to it.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetQuiz_Result
    {
        public int QuizID { get; set; }
        public Nullable<int> LeccionID { get; set; }
        public Nullable<int> LeccionDesarrolloID { get; set; }
        public string TipoQuizID { get; set; }
        public Nullable<int> RegistroNotasID { get; set; }
        public Nullable<int> CriterioID { get; set; }
        public string TituloQuiz { get; set; }
        public string Instrucciones { get; set; }
        public bool Calificable { get; set; }
        public Nullable<System.DateTime> FechaHoraInicio { get; set; }
        public Nullable<System.DateTime> FechaHoraFin { get; set; }
        /// <summary>
        /// IntentosDisponibles is a byte, so it holds 0 to 255. Unlike most of the numeric fields
        /// around it, it can't be null.
        /// </summary>
        public byte IntentosDisponibles { get; set; }
        public string TituloLeccion { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public string TipoCriterioID { get; set; }
        public string DescripcionCriterio { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public string TituloDesarrollo { get; set; }
    
    }
}
