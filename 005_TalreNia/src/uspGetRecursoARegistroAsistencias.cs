namespace TalreNia
{
    /// <summary>
    /// Clase que corresponde a la respuesta del procedimiento almacenado en la bd
    /// </summary>
    public class uspGetRecursoXTabla_Result
    {
        /// <summary>
        /// RecursoID is the only non-nullable column in this result. If the procedure ever returns
        /// a NULL here, Entity Framework cannot put it into an int and fails while reading the row,
        /// so keep this type matched to the database column. Property names must match the result
        /// column names, because Entity Framework maps procedure columns to properties by name.
        /// </summary>
        private int recursoID;
        /// <summary>
        /// Obtiene o establece el RecursoID
        /// </summary>
        public int RecursoID
        {
            get
            {
                return recursoID;
            }

            set
            {
                recursoID = value;
            }
        }
        /// <summary>
        /// PeriodoID, CarreraID and MateriaID are short?, with a range of -32768 to 32767. The
        /// property types must match the column types the procedure returns, or reading fails.
        /// </summary>
        private short? periodoID;
        /// <summary>
        /// Obtiene o establece el PeriodoID
        /// </summary>
        public short? PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }
        private short? carreraID;
        /// <summary>
        /// Obtiene o establece el CarreraID
        /// </summary>
        public short? CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }
        /// <summary>
        /// SemestreID is a byte?, so it holds only 0 to 255. A database value outside that range
        /// cannot be read into this property.
        /// </summary>
        private byte? semestreID;
        /// <summary>
        /// Obtiene o establece el SemestreID
        /// </summary>
        public byte? SemestreID
        {
            get
            {
                return semestreID;
            }

            set
            {
                semestreID = value;
            }
        }
        private short? materiaID;
        /// <summary>
        /// Obtiene o establece el MateriaID
        /// </summary>
        public short? MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }
        /// <summary>
        /// TurnoID is also a byte?, limited to 0 to 255. Widening the column in the database means
        /// changing this type too.
        /// </summary>
        private byte? turnoID;
        /// <summary>
        /// Obtiene o establece el TurnoID
        /// </summary>
        public byte? TurnoID
        {
            get
            {
                return turnoID;
            }

            set
            {
                turnoID = value;
            }
        }
        /// <summary>
        /// SeccionID is a string, unlike the other key columns, which are numeric. Compare it as
        /// text, including letter case and any padding the database returns.
        /// </summary>
        private string seccionID;
        /// <summary>
        /// Obtiene o establece el SeccionID
        /// </summary>
        public string SeccionID
        {
            get
            {
                return seccionID;
            }

            set
            {
                seccionID = value;
            }
        }
        private string tabla;
        /// <summary>
        /// Obtiene o establece el Tabla
        /// </summary>
        public string Tabla
        {
            get
            {
                return tabla;
            }

            set
            {
                tabla = value;
            }
        }
        private int? campoID;
        /// <summary>
        /// Obtiene o establece el CampoID
        /// </summary>
        public int? CampoID
        {
            get
            {
                return campoID;
            }

            set
            {
                campoID = value;
            }
        }
        private string tipoPersonaID;
        /// <summary>
        /// Obtiene o establece el TipoPersonaID
        /// </summary>
        public string TipoPersonaID
        {
            get
            {
                return tipoPersonaID;
            }

            set
            {
                tipoPersonaID = value;
            }
        }
        private int? personaID;
        /// <summary>
        /// Obtiene o establece el PersonaID
        /// </summary>
        public int? PersonaID
        {
            get
            {
                return personaID;
            }

            set
            {
                personaID = value;
            }
        }
        private string nombreArchivo;
        /// <summary>
        /// Obtiene o establece el NombreArchivo
        /// </summary>
        public string NombreArchivo
        {
            get
            {
                return nombreArchivo;
            }

            set
            {
                nombreArchivo = value;
            }
        }
        private string nombreArchivoOriginal;
        /// <summary>
        /// Obtiene o establece el NombreArchivoOriginal
        /// </summary>
        public string NombreArchivoOriginal
        {
            get
            {
                return nombreArchivoOriginal;
            }

            set
            {
                nombreArchivoOriginal = value;
            }
        }
        private string extensionArchivo;
        /// <summary>
        /// Obtiene o establece el ExtensionArchivo
        /// </summary>
        public string ExtensionArchivo
        {
            get
            {
                return extensionArchivo;
            }

            set
            {
                extensionArchivo = value;
            }
        }
        /// <summary>
        /// PesoArchivo is an int?. Any value above int.MaxValue (2147483647) cannot be stored in
        /// it, and it may be null.
        /// </summary>
        private int? pesoArchivo;
        /// <summary>
        /// Obtiene o establece el PesoArchivo
        /// </summary>
        public int? PesoArchivo
        {
            get
            {
                return pesoArchivo;
            }

            set
            {
                pesoArchivo = value;
            }
        }
        /// <summary>
        /// FechaAlta, FechaBaja and FechaUltMod are all nullable. Callers must check HasValue
        /// before using any of them, because a row can lack any of these dates.
        /// </summary>
        private System.DateTime? fechaAlta;
        /// <summary>
        /// Obtiene o establece el FechaAlta
        /// </summary>
        public System.DateTime? FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }
        /// <summary>
        /// A null FechaBaja is a normal value for this result and must be handled, not treated as
        /// an error.
        /// </summary>
        private System.DateTime? fechaBaja;
        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        public System.DateTime? FechaBaja
        {
            get
            {
                return fechaBaja;
            }

            set
            {
                fechaBaja = value;
            }
        }
        private System.DateTime? fechaUltMod;
        /// <summary>
        /// Obtiene o establece el FechaUltMod
        /// </summary>
        public System.DateTime? FechaUltMod
        {
            get
            {
                return fechaUltMod;
            }

            set
            {
                fechaUltMod = value;
            }
        }
        private int? usuarioAltaID;
        /// <summary>
        /// Obtiene o establece el UsuarioAltaID
        /// </summary>
        public int? UsuarioAltaID
        {
            get
            {
                return usuarioAltaID;
            }

            set
            {
                usuarioAltaID = value;
            }
        }
    }

    /// <summary>
    /// Clase que corresponde a la respuesta del procedimiento almacenado en la bd
    /// </summary>
    public class uspGetRecurso_Result
    {
        /// <summary>
        /// This result has the same shape as uspGetRecursoXTabla_Result, property for property, but
        /// nothing links the two. A column added to or removed from one procedure must be changed
        /// here by hand too.
        /// </summary>
        private int recursoID;
        /// <summary>
        /// Obtiene o establece el RecursoID
        /// </summary>
        public int RecursoID
        {
            get
            {
                return recursoID;
            }

            set
            {
                recursoID = value;
            }
        }
        private short? periodoID;
        /// <summary>
        /// Obtiene o establece el PeriodoID
        /// </summary>
        public short? PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }
        private short? carreraID;
        /// <summary>
        /// Obtiene o establece el CarreraID
        /// </summary>
        public short? CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }
        private byte? semestreID;
        /// <summary>
        /// Obtiene o establece el SemestreID
        /// </summary>
        public byte? SemestreID
        {
            get
            {
                return semestreID;
            }

            set
            {
                semestreID = value;
            }
        }
        private short? materiaID;
        /// <summary>
        /// Obtiene o establece el MateriaID
        /// </summary>
        public short? MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }
        private byte? turnoID;
        /// <summary>
        /// Obtiene o establece el TurnoID
        /// </summary>
        public byte? TurnoID
        {
            get
            {
                return turnoID;
            }

            set
            {
                turnoID = value;
            }
        }
        private string seccionID;
        /// <summary>
        /// Obtiene o establece el SeccionID
        /// </summary>
        public string SeccionID
        {
            get
            {
                return seccionID;
            }

            set
            {
                seccionID = value;
            }
        }
        private string tabla;
        /// <summary>
        /// Obtiene o establece el Tabla
        /// </summary>
        public string Tabla
        {
            get
            {
                return tabla;
            }

            set
            {
                tabla = value;
            }
        }
        private int? campoID;
        /// <summary>
        /// Obtiene o establece el CampoID
        /// </summary>
        public int? CampoID
        {
            get
            {
                return campoID;
            }

            set
            {
                campoID = value;
            }
        }
        private string tipoPersonaID;
        /// <summary>
        /// Obtiene o establece el TipoPersonaID
        /// </summary>
        public string TipoPersonaID
        {
            get
            {
                return tipoPersonaID;
            }

            set
            {
                tipoPersonaID = value;
            }
        }
        private int? personaID;
        /// <summary>
        /// Obtiene o establece el PersonaID
        /// </summary>
        public int? PersonaID
        {
            get
            {
                return personaID;
            }

            set
            {
                personaID = value;
            }
        }
        private string nombreArchivo;
        /// <summary>
        /// Obtiene o establece el NombreArchivo
        /// </summary>
        public string NombreArchivo
        {
            get
            {
                return nombreArchivo;
            }

            set
            {
                nombreArchivo = value;
            }
        }
        private string nombreArchivoOriginal;
        /// <summary>
        /// Obtiene o establece el NombreArchivoOriginal
        /// </summary>
        public string NombreArchivoOriginal
        {
            get
            {
                return nombreArchivoOriginal;
            }

            set
            {
                nombreArchivoOriginal = value;
            }
        }
        private string extensionArchivo;
        /// <summary>
        /// Obtiene o establece el ExtensionArchivo
        /// </summary>
        public string ExtensionArchivo
        {
            get
            {
                return extensionArchivo;
            }

            set
            {
                extensionArchivo = value;
            }
        }
        private int? pesoArchivo;
        /// <summary>
        /// Obtiene o establece el PesoArchivo
        /// </summary>
        public int? PesoArchivo
        {
            get
            {
                return pesoArchivo;
            }

            set
            {
                pesoArchivo = value;
            }
        }
        private System.DateTime? fechaAlta;
        /// <summary>
        /// Obtiene o establece el FechaAlta
        /// </summary>
        public System.DateTime? FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }
        private System.DateTime? fechaBaja;
        /// <summary>
        /// Obtiene o establece el FechaBaja
        /// </summary>
        public System.DateTime? FechaBaja
        {
            get
            {
                return fechaBaja;
            }

            set
            {
                fechaBaja = value;
            }
        }
        private System.DateTime? fechaUltMod;
        /// <summary>
        /// Obtiene o establece el FechaUltMod
        /// </summary>
        public System.DateTime? FechaUltMod
        {
            get
            {
                return fechaUltMod;
            }

            set
            {
                fechaUltMod = value;
            }
        }
        private int? usuarioAltaID;
        /// <summary>
        /// Obtiene o establece el UsuarioAltaID
        /// </summary>
        public int? UsuarioAltaID
        {
            get
            {
                return usuarioAltaID;
            }

            set
            {
                usuarioAltaID = value;
            }
        }
    }

    /// <summary>
    /// Clase que corresponde a la respuesta del procedimiento almacenado en la bd
    /// </summary>
    public class uspGetRegistroAsistenciasAllWeb_Result
    {
        /// <summary>
        /// The column types here match uspGetRegistroAsistenciasAll_Result. If a type changes in
        /// one procedure, the other class has to be changed as well to stay consistent.
        /// </summary>
        private short? periodoID;
        /// <summary>
        /// Obtiene o establece el PeriodoID
        /// </summary>
        public short? PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }
        private int? docenteID;
        /// <summary>
        /// Obtiene o establece el DocenteID
        /// </summary>
        public int? DocenteID
        {
            get
            {
                return docenteID;
            }

            set
            {
                docenteID = value;
            }
        }
        private byte? semestreID;
        /// <summary>
        /// Obtiene o establece el SemestreID
        /// </summary>
        public byte? SemestreID
        {
            get
            {
                return semestreID;
            }

            set
            {
                semestreID = value;
            }
        }
        private short? carreraID;
        /// <summary>
        /// Obtiene o establece el CarreraID
        /// </summary>
        public short? CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }
        private short? materiaID;
        /// <summary>
        /// Obtiene o establece el MateriaID
        /// </summary>
        public short? MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }
        private byte? turnoID;
        /// <summary>
        /// Obtiene o establece el TurnoID
        /// </summary>
        public byte? TurnoID
        {
            get
            {
                return turnoID;
            }

            set
            {
                turnoID = value;
            }
        }
        private string seccionID;
        /// <summary>
        /// Obtiene o establece el SeccionID
        /// </summary>
        public string SeccionID
        {
            get
            {
                return seccionID;
            }

            set
            {
                seccionID = value;
            }
        }
        private byte? unidadID;
        /// <summary>
        /// Obtiene o establece el UnidadID
        /// </summary>
        public byte? UnidadID
        {
            get
            {
                return unidadID;
            }

            set
            {
                unidadID = value;
            }
        }
        /// <summary>
        /// FechaSesion is nullable like the other dates in this result, so check it for a value
        /// before comparing or sorting by it.
        /// </summary>
        private System.DateTime? fechaSesion;
        /// <summary>
        /// Obtiene o establece el FechaSesion
        /// </summary>
        public System.DateTime? FechaSesion
        {
            get
            {
                return fechaSesion;
            }

            set
            {
                fechaSesion = value;
            }
        }
        /// <summary>
        /// HorasDictadas is returned as text, not as a number. Turning it into a number needs
        /// parsing, and that parsing must handle null and any format the procedure produces.
        /// </summary>
        private string horasDictadas;
        /// <summary>
        /// Obtiene o establece el HorasDictadas
        /// </summary>
        public string HorasDictadas
        {
            get
            {
                return horasDictadas;
            }

            set
            {
                horasDictadas = value;
            }
        }
        private string desarrollo;
        /// <summary>
        /// Obtiene o establece el Desarrollo
        /// </summary>
        public string Desarrollo
        {
            get
            {
                return desarrollo;
            }

            set
            {
                desarrollo = value;
            }
        }
        private string tipoDesarrolloID;
        /// <summary>
        /// Obtiene o establece el TipoDesarrolloID
        /// </summary>
        public string TipoDesarrolloID
        {
            get
            {
                return tipoDesarrolloID;
            }

            set
            {
                tipoDesarrolloID = value;
            }
        }
        private string tipoFechaID;
        /// <summary>
        /// Obtiene o establece el TipoFechaID
        /// </summary>
        public string TipoFechaID
        {
            get
            {
                return tipoFechaID;
            }

            set
            {
                tipoFechaID = value;
            }
        }
        private System.DateTime? fechaAlta;
        /// <summary>
        /// Obtiene o establece el FechaAlta
        /// </summary>
        public System.DateTime? FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }
        private System.DateTime? fechaHoraMarcacionDocente;
        /// <summary>
        /// Obtiene o establece el FechaHoraMarcacionDocente
        /// </summary>
        public System.DateTime? FechaHoraMarcacionDocente
        {
            get
            {
                return fechaHoraMarcacionDocente;
            }

            set
            {
                fechaHoraMarcacionDocente = value;
            }
        }
        /// <summary>
        /// FechaHoraCierreSesion may be null on a row even when FechaHoraMarcacionDocente has a
        /// value. Treat each date on its own.
        /// </summary>
        private System.DateTime? fechaHoraCierreSesion;
        /// <summary>
        /// Obtiene o establece el FechaHoraCierreSesion
        /// </summary>
        public System.DateTime? FechaHoraCierreSesion
        {
            get
            {
                return fechaHoraCierreSesion;
            }

            set
            {
                fechaHoraCierreSesion = value;
            }
        }
        /// <summary>
        /// RegistroAsistenciaDetalleID is the only non-nullable key in this result. Every returned
        /// row must have a value for it, or reading fails. All other columns may come back as null.
        /// </summary>
        private int registroAsistenciaDetalleID;
        /// <summary>
        /// Obtiene o establece el RegistroAsistenciaDetalleID
        /// </summary>
        public int RegistroAsistenciaDetalleID
        {
            get
            {
                return registroAsistenciaDetalleID;
            }

            set
            {
                registroAsistenciaDetalleID = value;
            }
        }
        private int? registroAsistenciaID;
        /// <summary>
        /// Obtiene o establece el RegistroAsistenciaID
        /// </summary>
        public int? RegistroAsistenciaID
        {
            get
            {
                return registroAsistenciaID;
            }

            set
            {
                registroAsistenciaID = value;
            }
        }
        private int? alumnoID;
        /// <summary>
        /// Obtiene o establece el AlumnoID
        /// </summary>
        public int? AlumnoID
        {
            get
            {
                return alumnoID;
            }

            set
            {
                alumnoID = value;
            }
        }
        /// <summary>
        /// HorasAsistidas is also text. Compare it with HorasDictadas only after both have been
        /// parsed the same way.
        /// </summary>
        private string horasAsistidas;
        /// <summary>
        /// Obtiene o establece el HorasAsistidas
        /// </summary>
        public string HorasAsistidas
        {
            get
            {
                return horasAsistidas;
            }

            set
            {
                horasAsistidas = value;
            }
        }
        private string justificacion;
        /// <summary>
        /// Obtiene o establece el Justificacion
        /// </summary>
        public string Justificacion
        {
            get
            {
                return justificacion;
            }

            set
            {
                justificacion = value;
            }
        }
        /// <summary>
        /// FechaHoraIngresoAlumno is nullable, and null is a value a row can carry, so code reading
        /// it must allow for that.
        /// </summary>
        private System.DateTime? fechaHoraIngresoAlumno;
        /// <summary>
        /// Obtiene o establece el FechaHoraIngresoAlumno
        /// </summary>
        public System.DateTime? FechaHoraIngresoAlumno
        {
            get
            {
                return fechaHoraIngresoAlumno;
            }

            set
            {
                fechaHoraIngresoAlumno = value;
            }
        }
    }

    /// <summary>
    /// Clase que corresponde a la respuesta del procedimiento almacenado en la bd
    /// </summary>
    public class uspGetRegistroAsistenciasAll_Result
    {
        /// <summary>
        /// This result repeats every property of uspGetRegistroAsistenciasAllWeb_Result in the same
        /// order and with the same types, and adds CantidadSesionesProgramadas at the end. The two
        /// are separate classes with no shared base, so code written for one does not accept the
        /// other.
        /// </summary>
        private short? periodoID;
        /// <summary>
        /// Obtiene o establece el PeriodoID
        /// </summary>
        public short? PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }
        private int? docenteID;
        /// <summary>
        /// Obtiene o establece el DocenteID
        /// </summary>
        public int? DocenteID
        {
            get
            {
                return docenteID;
            }

            set
            {
                docenteID = value;
            }
        }
        private byte? semestreID;
        /// <summary>
        /// Obtiene o establece el SemestreID
        /// </summary>
        public byte? SemestreID
        {
            get
            {
                return semestreID;
            }

            set
            {
                semestreID = value;
            }
        }
        private short? carreraID;
        /// <summary>
        /// Obtiene o establece el CarreraID
        /// </summary>
        public short? CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }
        private short? materiaID;
        /// <summary>
        /// Obtiene o establece el MateriaID
        /// </summary>
        public short? MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }
        private byte? turnoID;
        /// <summary>
        /// Obtiene o establece el TurnoID
        /// </summary>
        public byte? TurnoID
        {
            get
            {
                return turnoID;
            }

            set
            {
                turnoID = value;
            }
        }
        private string seccionID;
        /// <summary>
        /// Obtiene o establece el SeccionID
        /// </summary>
        public string SeccionID
        {
            get
            {
                return seccionID;
            }

            set
            {
                seccionID = value;
            }
        }
        private byte? unidadID;
        /// <summary>
        /// Obtiene o establece el UnidadID
        /// </summary>
        public byte? UnidadID
        {
            get
            {
                return unidadID;
            }

            set
            {
                unidadID = value;
            }
        }
        private System.DateTime? fechaSesion;
        /// <summary>
        /// Obtiene o establece el FechaSesion
        /// </summary>
        public System.DateTime? FechaSesion
        {
            get
            {
                return fechaSesion;
            }

            set
            {
                fechaSesion = value;
            }
        }
        private string horasDictadas;
        /// <summary>
        /// Obtiene o establece el HorasDictadas
        /// </summary>
        public string HorasDictadas
        {
            get
            {
                return horasDictadas;
            }

            set
            {
                horasDictadas = value;
            }
        }
        private string desarrollo;
        /// <summary>
        /// Obtiene o establece el Desarrollo
        /// </summary>
        public string Desarrollo
        {
            get
            {
                return desarrollo;
            }

            set
            {
                desarrollo = value;
            }
        }
        private string tipoDesarrolloID;
        /// <summary>
        /// Obtiene o establece el TipoDesarrolloID
        /// </summary>
        public string TipoDesarrolloID
        {
            get
            {
                return tipoDesarrolloID;
            }

            set
            {
                tipoDesarrolloID = value;
            }
        }
        private string tipoFechaID;
        /// <summary>
        /// Obtiene o establece el TipoFechaID
        /// </summary>
        public string TipoFechaID
        {
            get
            {
                return tipoFechaID;
            }

            set
            {
                tipoFechaID = value;
            }
        }
        private System.DateTime? fechaAlta;
        /// <summary>
        /// Obtiene o establece el FechaAlta
        /// </summary>
        public System.DateTime? FechaAlta
        {
            get
            {
                return fechaAlta;
            }

            set
            {
                fechaAlta = value;
            }
        }
        private System.DateTime? fechaHoraMarcacionDocente;
        /// <summary>
        /// Obtiene o establece el FechaHoraMarcacionDocente
        /// </summary>
        public System.DateTime? FechaHoraMarcacionDocente
        {
            get
            {
                return fechaHoraMarcacionDocente;
            }

            set
            {
                fechaHoraMarcacionDocente = value;
            }
        }
        private System.DateTime? fechaHoraCierreSesion;
        /// <summary>
        /// Obtiene o establece el FechaHoraCierreSesion
        /// </summary>
        public System.DateTime? FechaHoraCierreSesion
        {
            get
            {
                return fechaHoraCierreSesion;
            }

            set
            {
                fechaHoraCierreSesion = value;
            }
        }
        /// <summary>
        /// The same rule holds here: every row needs a non-null RegistroAsistenciaDetalleID, or the
        /// result cannot be read.
        /// </summary>
        private int registroAsistenciaDetalleID;
        /// <summary>
        /// Obtiene o establece el RegistroAsistenciaDetalleID
        /// </summary>
        public int RegistroAsistenciaDetalleID
        {
            get
            {
                return registroAsistenciaDetalleID;
            }

            set
            {
                registroAsistenciaDetalleID = value;
            }
        }
        private int? registroAsistenciaID;
        /// <summary>
        /// Obtiene o establece el RegistroAsistenciaID
        /// </summary>
        public int? RegistroAsistenciaID
        {
            get
            {
                return registroAsistenciaID;
            }

            set
            {
                registroAsistenciaID = value;
            }
        }
        private int? alumnoID;
        /// <summary>
        /// Obtiene o establece el AlumnoID
        /// </summary>
        public int? AlumnoID
        {
            get
            {
                return alumnoID;
            }

            set
            {
                alumnoID = value;
            }
        }
        private string horasAsistidas;
        /// <summary>
        /// Obtiene o establece el HorasAsistidas
        /// </summary>
        public string HorasAsistidas
        {
            get
            {
                return horasAsistidas;
            }

            set
            {
                horasAsistidas = value;
            }
        }
        private string justificacion;
        /// <summary>
        /// Obtiene o establece el Justificacion
        /// </summary>
        public string Justificacion
        {
            get
            {
                return justificacion;
            }

            set
            {
                justificacion = value;
            }
        }
        private System.DateTime? fechaHoraIngresoAlumno;
        /// <summary>
        /// Obtiene o establece el FechaHoraIngresoAlumno
        /// </summary>
        public System.DateTime? FechaHoraIngresoAlumno
        {
            get
            {
                return fechaHoraIngresoAlumno;
            }

            set
            {
                fechaHoraIngresoAlumno = value;
            }
        }
        /// <summary>
        /// This is the only column that uspGetRegistroAsistenciasAll_Result has and
        /// uspGetRegistroAsistenciasAllWeb_Result lacks. Code that switches between the two results
        /// cannot read this value from the web variant.
        /// </summary>
        private int? cantidadSesionesProgramadas;
        /// <summary>
        /// Obtiene o establece el CantidadSesionesProgramadas
        /// </summary>
        public int? CantidadSesionesProgramadas
        {
            get
            {
                return cantidadSesionesProgramadas;
            }

            set
            {
                cantidadSesionesProgramadas = value;
            }
        }
    }

    /// <summary>
    /// Clase que corresponde a la respuesta del procedimiento almacenado en la bd
    /// </summary>
    public class uspGetRegistroAsistenciasMarcacionDocente_Result
    {
        /// <summary>
        /// In this result RegistroAsistenciaID is a non-nullable int, while the two attendance
        /// results declare it int?. A NULL here makes reading the result fail, so only rows that
        /// carry this key can be returned.
        /// </summary>
        private int registroAsistenciaID;
        /// <summary>
        /// Obtiene o establece el RegistroAsistenciaID
        /// </summary>
        public int RegistroAsistenciaID
        {
            get
            {
                return registroAsistenciaID;
            }

            set
            {
                registroAsistenciaID = value;
            }
        }
        private short? periodoID;
        /// <summary>
        /// Obtiene o establece el PeriodoID
        /// </summary>
        public short? PeriodoID
        {
            get
            {
                return periodoID;
            }

            set
            {
                periodoID = value;
            }
        }
        /// <summary>
        /// The property name is spelled DocenteIDAsistenca, and the result column is matched by
        /// that exact spelling. Renaming the property to correct it breaks the mapping unless the
        /// procedure's column alias changes at the same time.
        /// </summary>
        private int? docenteIDAsistenca;
        /// <summary>
        /// Obtiene o establece el DocenteIDAsistenca
        /// </summary>
        public int? DocenteIDAsistenca
        {
            get
            {
                return docenteIDAsistenca;
            }

            set
            {
                docenteIDAsistenca = value;
            }
        }
        private byte? semestreID;
        /// <summary>
        /// Obtiene o establece el SemestreID
        /// </summary>
        public byte? SemestreID
        {
            get
            {
                return semestreID;
            }

            set
            {
                semestreID = value;
            }
        }
        private short? carreraID;
        /// <summary>
        /// Obtiene o establece el CarreraID
        /// </summary>
        public short? CarreraID
        {
            get
            {
                return carreraID;
            }

            set
            {
                carreraID = value;
            }
        }
        private short? materiaID;
        /// <summary>
        /// Obtiene o establece el MateriaID
        /// </summary>
        public short? MateriaID
        {
            get
            {
                return materiaID;
            }

            set
            {
                materiaID = value;
            }
        }
        private byte? turnoID;
        /// <summary>
        /// Obtiene o establece el TurnoID
        /// </summary>
        public byte? TurnoID
        {
            get
            {
                return turnoID;
            }

            set
            {
                turnoID = value;
            }
        }
        private string seccionID;
        /// <summary>
        /// Obtiene o establece el SeccionID
        /// </summary>
        public string SeccionID
        {
            get
            {
                return seccionID;
            }

            set
            {
                seccionID = value;
            }
        }
        private byte? unidadID;
        /// <summary>
        /// Obtiene o establece el UnidadID
        /// </summary>
        public byte? UnidadID
        {
            get
            {
                return unidadID;
            }

            set
            {
                unidadID = value;
            }
        }
        private System.DateTime? fechaSesion;
        /// <summary>
        /// Obtiene o establece el FechaSesion
        /// </summary>
        public System.DateTime? FechaSesion
        {
            get
            {
                return fechaSesion;
            }

            set
            {
                fechaSesion = value;
            }
        }
        private string horasDictadas;
        /// <summary>
        /// Obtiene o establece el HorasDictadas
        /// </summary>
        public string HorasDictadas
        {
            get
            {
                return horasDictadas;
            }

            set
            {
                horasDictadas = value;
            }
        }
        private string desarrollo;
        /// <summary>
        /// Obtiene o establece el Desarrollo
        /// </summary>
        public string Desarrollo
        {
            get
            {
                return desarrollo;
            }

            set
            {
                desarrollo = value;
            }
        }
        private string tipoFechaID;
        /// <summary>
        /// Obtiene o establece el TipoFechaID
        /// </summary>
        public string TipoFechaID
        {
            get
            {
                return tipoFechaID;
            }

            set
            {
                tipoFechaID = value;
            }
        }
        /// <summary>
        /// FechaHoraMarcacionDocente can be null, so callers must handle rows that have no check-in
        /// time.
        /// </summary>
        private System.DateTime? fechaHoraMarcacionDocente;
        /// <summary>
        /// Obtiene o establece el FechaHoraMarcacionDocente
        /// </summary>
        public System.DateTime? FechaHoraMarcacionDocente
        {
            get
            {
                return fechaHoraMarcacionDocente;
            }

            set
            {
                fechaHoraMarcacionDocente = value;
            }
        }
        /// <summary>
        /// HoraMarcada is a string, separate from the DateTime in FechaHoraMarcacionDocente. The
        /// two may be formatted differently, so do not assume one can be rebuilt from the other.
        /// </summary>
        private string horaMarcada;
        /// <summary>
        /// Obtiene o establece el HoraMarcada
        /// </summary>
        public string HoraMarcada
        {
            get
            {
                return horaMarcada;
            }

            set
            {
                horaMarcada = value;
            }
        }
        private string nombrePeriodo;
        /// <summary>
        /// Obtiene o establece el NombrePeriodo
        /// </summary>
        public string NombrePeriodo
        {
            get
            {
                return nombrePeriodo;
            }

            set
            {
                nombrePeriodo = value;
            }
        }
        private string nombreCarrera;
        /// <summary>
        /// Obtiene o establece el NombreCarrera
        /// </summary>
        public string NombreCarrera
        {
            get
            {
                return nombreCarrera;
            }

            set
            {
                nombreCarrera = value;
            }
        }
        private string nombreMateria;
        /// <summary>
        /// Obtiene o establece el NombreMateria
        /// </summary>
        public string NombreMateria
        {
            get
            {
                return nombreMateria;
            }

            set
            {
                nombreMateria = value;
            }
        }
        private string nombreTurno;
        /// <summary>
        /// Obtiene o establece el NombreTurno
        /// </summary>
        public string NombreTurno
        {
            get
            {
                return nombreTurno;
            }

            set
            {
                nombreTurno = value;
            }
        }
        /// <summary>
        /// DescriCiclo, NombrePeriodo, NombreCarrera, NombreMateria and NombreTurno are plain text
        /// returned beside the numeric IDs. Nothing in this class keeps the names in step with
        /// those IDs.
        /// </summary>
        private string descriCiclo;
        /// <summary>
        /// Obtiene o establece el DescriCiclo
        /// </summary>
        public string DescriCiclo
        {
            get
            {
                return descriCiclo;
            }

            set
            {
                descriCiclo = value;
            }
        }
        /// <summary>
        /// PensunID is a short?, with the same range limit of -32768 to 32767 as the other short
        /// IDs.
        /// </summary>
        private short? pensunID;
        /// <summary>
        /// Obtiene o establece el PensunID
        /// </summary>
        public short? PensunID
        {
            get
            {
                return pensunID;
            }

            set
            {
                pensunID = value;
            }
        }
        /// <summary>
        /// AliasSeccion is separate from SeccionID, and nothing here checks that the two agree.
        /// </summary>
        private string aliasSeccion;
        /// <summary>
        /// Obtiene o establece el AliasSeccion
        /// </summary>
        public string AliasSeccion
        {
            get
            {
                return aliasSeccion;
            }

            set
            {
                aliasSeccion = value;
            }
        }
        /// <summary>
        /// NombresCompletosDocente is a single string as the procedure returns it. This class does
        /// not split it into parts.
        /// </summary>
        private string nombresCompletosDocente;
        /// <summary>
        /// Obtiene o establece el NombresCompletosDocente
        /// </summary>
        public string NombresCompletosDocente
        {
            get
            {
                return nombresCompletosDocente;
            }

            set
            {
                nombresCompletosDocente = value;
            }
        }
    }
}
