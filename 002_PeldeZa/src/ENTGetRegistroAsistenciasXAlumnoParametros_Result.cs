/*
 * Carries the same per-session and per-student attendance values as the exact-parameter row, plus
 * names for period, career, module and subject, a PensunID and a section alias. It also has two
 * display properties that compute their text on every read. DescriTurno turns TurnoID into a shift
 * label. DescriEstadoAsis turns the HorasAsistidas code into a status word. Both getters overwrite
 * their backing field before returning, so the result depends only on the current TurnoID or
 * HorasAsistidas, whatever was set earlier.
 */
namespace PeldeZa
{
    public class ENTGetRegistroAsistenciasXAlumnoParametros_Result
    {
        #region GetsAndSets
        private short _periodoID;
        private int _docenteID;
        private byte _semestreID;
        private short _carreraID;
        private short _materiaID;
        private byte _turnoID;
        private string _seccionID;
        private byte _unidadID;
        private System.DateTime _fechaSesion;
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
        private string _porcentejaAsistencia;
        private string _porcentejaInasistencia;
        /// <summary>
        /// These name fields are separate inputs, so a name never changes when its matching ID
        /// changes.
        /// </summary>
        private string _nombrePeriodo;
        private string _nombreCarrera;
        private string _tituloModulo;
        private string _nombreMateria;
        private short _pensunID;
        private string _aliasSeccion;
        /// <summary>
        /// Starting with string.Empty means the field is never null, but the getters below replace
        /// it on every read anyway.
        /// </summary>
        private string _descriTurno = string.Empty;
        private string _descriEstadoAsis = string.Empty;

        public ENTGetRegistroAsistenciasXAlumnoParametros_Result()
        {
        }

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
        public string NombrePeriodo { get => _nombrePeriodo; set => _nombrePeriodo = value; }
        public string NombreCarrera { get => _nombreCarrera; set => _nombreCarrera = value; }
        public string TituloModulo { get => _tituloModulo; set => _tituloModulo = value; }
        public string NombreMateria { get => _nombreMateria; set => _nombreMateria = value; }
        public short PensunID { get => _pensunID; set => _pensunID = value; }
        public string AliasSeccion { get => _aliasSeccion; set => _aliasSeccion = value; }

        /// <summary>
        /// Shift label computed from TurnoID, with a setter that is accepted but does not persist
        /// past the next read.
        /// </summary>
        public string DescriTurno
        {
            get
            {
                // Only 1 and 2 are matched, so 1 gives "Mañana" and 2 gives "Tarde". Any other
                // value, including the default 0 or 3, falls through to "Noche".
                if(TurnoID == 1) _descriTurno = "Mañana";
                else if(TurnoID == 2) _descriTurno = "Tarde";
                else  _descriTurno = "Noche";

                // Because the field was just reassigned, a value stored through the setter is
                // replaced here: setting "X" with TurnoID 2 still reads back "Tarde".
                return _descriTurno;
            }
            set
            {
                // The stored value lasts only until the next get, which recomputes from TurnoID.
                _descriTurno = value;
            }
        }

        /// <summary>
        /// Attendance status word derived from HorasAsistidas, following the same overwrite-on-read
        /// pattern as DescriTurno.
        /// </summary>
        public string DescriEstadoAsis
        {
            get
            {
                // String == is an ordinal, case-sensitive match, so "T" gives "Tardanza" but "t"
                // or " T" falls to the empty result. A null HorasAsistidas compares safely and
                // also ends up empty.
                if (HorasAsistidas == "T")
                    _descriEstadoAsis = "Tardanza";
                else if (HorasAsistidas == "F")
                    _descriEstadoAsis = "Falta";
                else if(HorasAsistidas == "J")
                    _descriEstadoAsis = "Justificado";
                else
                    _descriEstadoAsis = string.Empty;

                return _descriEstadoAsis;
            }

            // As with DescriTurno, whatever is assigned here is discarded by the next get.
            set
            {
                _descriEstadoAsis = value;
            }
        }
        #endregion
    }
}
