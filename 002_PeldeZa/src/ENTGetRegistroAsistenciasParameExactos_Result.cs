/*
 * Holds one row of combined attendance data: session-level values such as period, teacher,
 * subject, section, unit and session date sit beside per-student values such as student code,
 * document number, name, attended hours, justification and the two percentage texts. Every
 * property reads and writes its private field directly, with no validation, conversion or derived
 * values, so each value comes back exactly as it was assigned.
 */
namespace PeldeZa
{
    /// <summary>
    /// Nothing is filled in on construction, so until set, numeric fields read 0, strings read null
    /// and DateTime fields read DateTime.MinValue.
    /// </summary>
    public class ENTGetRegistroAsistenciasParameExactos_Result
    {
        #region GetsAndSets
        /// <summary>
        /// Identifier widths differ: short holds up to 32767 and byte holds 0 to 255, so a caller
        /// assigning from an int needs an explicit cast, which in an unchecked context wraps (300
        /// cast to byte gives 44).
        /// </summary>
        private short _periodoID;
        private int _docenteID;
        private byte _semestreID;
        private short _carreraID;
        private short _materiaID;
        private byte _turnoID;
        private string _seccionID;
        private byte _unidadID;
        /// <summary>
        /// Three separate DateTime fields are kept, and none is derived from another.
        /// </summary>
        private System.DateTime _fechaSesion;
        /// <summary>
        /// Hour counts are stored as text, not numbers, so any arithmetic on them needs parsing by
        /// the caller.
        /// </summary>
        private string _horasDictadas;
        private string _desarrollo;
        private string _tipoDesarrolloID;
        private string _tipoFechaID;
        private System.DateTime _fechaAlta;
        private System.DateTime _fechaHoraMarcacionDocente;
        private string _estadoMatriculaID;
        private string _estadoMateriaID;
        private string _codigoAlumno;
        private string _nroDocumento;
        private string _nombresCompletosAlumno;
        private int _registroAsistenciaDetalleID;
        private int _registroAsistenciaID;
        private int _alumnoID;
        private string _horasAsistidas;
        private string _justificacion;
        /// <summary>
        /// Both percentage values are plain strings set from outside; this class never calculates
        /// them from the hour fields.
        /// </summary>
        private string _porcentejaAsistencia;
        private string _porcentejaInasistencia;

        /// <summary>
        /// The parameterless constructor allows creation by object initializers or by code that
        /// sets properties one at a time.
        /// </summary>
        public ENTGetRegistroAsistenciasParameExactos_Result()
        {
        }

        /// <summary>
        /// Each property here is a direct pass-through, so renaming a property changes the public
        /// shape that mapping code sees, while the private field names stay internal.
        /// </summary>
        public short PeriodoID { get => _periodoID; set => _periodoID = value; }
        public int DocenteID { get => _docenteID; set => _docenteID = value; }
        public byte SemestreID { get => _semestreID; set => _semestreID = value; }
        public short CarreraID { get => _carreraID; set => _carreraID = value; }
        public short MateriaID { get => _materiaID; set => _materiaID = value; }
        public byte TurnoID { get => _turnoID; set => _turnoID = value; }
        public string SeccionID { get => _seccionID; set => _seccionID = value; }
        public byte UnidadID { get => _unidadID; set => _unidadID = value; }
        public System.DateTime FechaSesion { get => _fechaSesion; set => _fechaSesion = value; }
        public string HorasDictadas { get => _horasDictadas; set => _horasDictadas = value; }
        public string Desarrollo { get => _desarrollo; set => _desarrollo = value; }
        public string TipoDesarrolloID { get => _tipoDesarrolloID; set => _tipoDesarrolloID = value; }
        public string TipoFechaID { get => _tipoFechaID; set => _tipoFechaID = value; }
        public System.DateTime FechaAlta { get => _fechaAlta; set => _fechaAlta = value; }
        public System.DateTime FechaHoraMarcacionDocente { get => _fechaHoraMarcacionDocente; set => _fechaHoraMarcacionDocente = value; }
        public string EstadoMatriculaID { get => _estadoMatriculaID; set => _estadoMatriculaID = value; }
        public string EstadoMateriaID { get => _estadoMateriaID; set => _estadoMateriaID = value; }
        public string CodigoAlumno { get => _codigoAlumno; set => _codigoAlumno = value; }
        public string NroDocumento { get => _nroDocumento; set => _nroDocumento = value; }
        public string NombresCompletosAlumno { get => _nombresCompletosAlumno; set => _nombresCompletosAlumno = value; }
        public int RegistroAsistenciaDetalleID { get => _registroAsistenciaDetalleID; set => _registroAsistenciaDetalleID = value; }
        public int RegistroAsistenciaID { get => _registroAsistenciaID; set => _registroAsistenciaID = value; }
        public int AlumnoID { get => _alumnoID; set => _alumnoID = value; }
        public string HorasAsistidas { get => _horasAsistidas; set => _horasAsistidas = value; }
        public string Justificacion { get => _justificacion; set => _justificacion = value; }
        public string PorcentejaAsistencia { get => _porcentejaAsistencia; set => _porcentejaAsistencia = value; }
        public string PorcentejaInasistencia { get => _porcentejaInasistencia; set => _porcentejaInasistencia = value; }
        #endregion
    }
}
