/*
 * Holds a narrower attendance row keyed by period, teacher, semester, career, subject, shift,
 * section, session date and student. It carries only a justification text and the HorasAsistidas
 * code. All properties are direct pass-throughs with no derived values. Unlike the parameter-based
 * row, it has no display-label logic, so any labeling is left to the caller.
 */
namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasXAlumno_Result
    {
        #region GetsAndSets
        private short _periodoID;
        private int _docenteID;
        private byte _semestreID;
        private short _carreraID;
        private short _materiaID;
        private byte _turnoID;
        private string _seccionID;
        private System.DateTime _fechaSesion;
        private int _alumnoID;
        private string _descripcionJustificacion;
        /// <summary>
        /// Kept as a string, like the other row types, so the same codes can pass between them
        /// without conversion.
        /// </summary>
        private string _horasAsistidas;

        public ENTGetRegistroAsistenciasXAlumno_Result()
        {
        }

        public short PeriodoID { get => _periodoID; set => _periodoID = value; }
        public int DocenteID { get => _docenteID; set => _docenteID = value; }
        public byte SemestreID { get => _semestreID; set => _semestreID = value; }
        public short CarreraID { get => _carreraID; set => _carreraID = value; }
        public short MateriaID { get => _materiaID; set => _materiaID = value; }
        public byte TurnoID { get => _turnoID; set => _turnoID = value; }
        public string SeccionID { get => _seccionID; set => _seccionID = value; }
        public System.DateTime FechaSesion { get => _fechaSesion; set => _fechaSesion = value; }
        public int AlumnoID { get => _alumnoID; set => _alumnoID = value; }
        public string DescripcionJustificacion { get => _descripcionJustificacion; set => _descripcionJustificacion = value; }
        public string HorasAsistidas { get => _horasAsistidas; set => _horasAsistidas = value; }
        #endregion
    }
}
