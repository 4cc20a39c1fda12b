/*
 * Holds a set of quiz-related values as plain get/set properties, each over its own private field,
 * with no validation or cross-checks when a value is set. Two members compute on read:
 * LeccionIDAux rebuilds its text from LeccionID, and InstruccionCorta cuts Instrucciones down to
 * at most 50 characters and caches the result in the vInstruccionCorta property.
 */
using System;

namespace PeldeZa
{
    public class ENTGetQuiz_Result
    {
        /// <summary>
        /// Leaves every field at its default: numbers 0, bools false, both DateTime fields at
        /// DateTime.MinValue and strings null. Reading InstruccionCorta before Instrucciones is set
        /// therefore throws.
        /// </summary>
        public ENTGetQuiz_Result() { }
        private int vQuizID; public int QuizID { get { return vQuizID; } set { vQuizID = value; } }
        private int vLeccionID; public int LeccionID { get { return vLeccionID; } set { vLeccionID = value; } }
        private int vLeccionDesarrolloID; public int LeccionDesarrolloID { get { return vLeccionDesarrolloID; } set { vLeccionDesarrolloID = value; } }
        private string vTipoQuizID; public string TipoQuizID { get { return vTipoQuizID; } set { vTipoQuizID = value; } }
        private int vRegistroNotasID; public int RegistroNotasID { get { return vRegistroNotasID; } set { vRegistroNotasID = value; } }
        private int vCriterioID; public int CriterioID { get { return vCriterioID; } set { vCriterioID = value; } }
        private string vTituloQuiz; public string TituloQuiz { get { return vTituloQuiz; } set { vTituloQuiz = value; } }
        private string vInstrucciones; public string Instrucciones { get { return vInstrucciones; } set { vInstrucciones = value; } }
        private bool vCalificable; public bool Calificable { get { return vCalificable; } set { vCalificable = value; } }
        private DateTime vFechaHoraInicio; public DateTime FechaHoraInicio { get { return vFechaHoraInicio; } set { vFechaHoraInicio = value; } }
        private DateTime vFechaHoraFin; public DateTime FechaHoraFin { get { return vFechaHoraFin; } set { vFechaHoraFin = value; } }
        private int vDuracion; public int Duracion { get { return vDuracion; } set { vDuracion = value; } }
        /// <summary>
        /// A byte, so the number of attempts ranges from 0 to 255.
        /// </summary>
        private byte vIntentosDisponibles; public byte IntentosDisponibles { get { return vIntentosDisponibles; } set { vIntentosDisponibles = value; } }
        private bool vBancoQuiz; public bool BancoQuiz { get { return vBancoQuiz; } set { vBancoQuiz = value; } }
        private string vTituloLeccion; public string TituloLeccion { get { return vTituloLeccion; } set { vTituloLeccion = value; } }
        private short vPeriodoID; public short PeriodoID { get { return vPeriodoID; } set { vPeriodoID = value; } }
        private short vCarreraID; public short CarreraID { get { return vCarreraID; } set { vCarreraID = value; } }
        private byte vSemestreID; public byte SemestreID { get { return vSemestreID; } set { vSemestreID = value; } }
        private short vMateriaID; public short MateriaID { get { return vMateriaID; } set { vMateriaID = value; } }
        private byte vTurnoID; public byte TurnoID { get { return vTurnoID; } set { vTurnoID = value; } }
        private string vSeccionID; public string SeccionID { get { return vSeccionID; } set { vSeccionID = value; } }
        private int vDocenteID; public int DocenteID { get { return vDocenteID; } set { vDocenteID = value; } }
        private string vTipoCriterioID; public string TipoCriterioID { get { return vTipoCriterioID; } set { vTipoCriterioID = value; } }
        private string vDescripcionCriterio; public string DescripcionCriterio { get { return vDescripcionCriterio; } set { vDescripcionCriterio = value; } }
        private byte vUnidadID; public byte UnidadID { get { return vUnidadID; } set { vUnidadID = value; } }
        private string vTituloDesarrollo; public string TituloDesarrollo { get { return vTituloDesarrollo; } set { vTituloDesarrollo = value; } }
        private string vEstadoID; public string EstadoID { get { return vEstadoID; } set { vEstadoID = value; } }
        private string vLeccionIDAux; public string LeccionIDAux
        {
            // Each read overwrites the field with LeccionID converted to text, so 42 gives "42". A
            // string stored through the setter is lost on the next read.
            get { vLeccionIDAux = LeccionID.ToString(); return vLeccionIDAux; } set { vLeccionIDAux = value; }
        }
        /// <summary>
        /// Despite the lower-case v prefix this is a public property. It is the cache that
        /// InstruccionCorta writes on every read and that InstruccionCorta's setter targets.
        /// </summary>
        private string vInstruccionCortaAux; public string vInstruccionCorta { get { return vInstruccionCortaAux; } set { vInstruccionCortaAux = value; } }
        public string InstruccionCorta
        {
            get
            {
                // Taking the smaller of the length and 50 keeps Substring in range. A
                // 120-character text yields its first 50 characters, a 30-character text is
                // returned whole and an empty one gives an empty string. A null Instrucciones
                // throws a NullReferenceException here.
                int caracteresAMostrar = Math.Min(Instrucciones.Length, 50); // Lógica para acortar la instrucción
                vInstruccionCorta = Instrucciones.Substring(0, caracteresAMostrar);
                return vInstruccionCorta;
            }
            // The assigned value goes into the cache, but the next read recomputes it from
            // Instrucciones, so it does not persist.
            set { vInstruccionCorta = value; }
        }
    }
}
