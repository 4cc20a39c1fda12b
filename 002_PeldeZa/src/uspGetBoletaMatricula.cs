/*
 * Holds one enrollment record in a flat, mutable object: student identity and contact data,
 * period, program, shift, section and study mode, one course (MateriaID with its name and status),
 * and the header texts Titulo, NombreDirector, NombreInstituto and FechaString. Every property
 * just reads or writes its private backing field. No value is validated or derived from another,
 * so codes and their description strings, and dates and their text forms, agree only if the caller
 * sets them to agree. Unset fields keep their type defaults: null strings, 0 numbers and
 * DateTime.MinValue for FechaMatricula.
 */
using System;

namespace PeldeZa
{
    public class uspGetBoletaMatricula
    {

        #region Propiedades

        private string _codigoAlumno;
        public string CodigoAlumno
        {
            get { return _codigoAlumno; }
            set { _codigoAlumno = value; }
        }

        /// <summary>
        /// TipoDocumentoID is a short code and DescriTipoDocumento is a separate string. No lookup
        /// links them, so a changed code leaves the old description in place.
        /// </summary>
        private short _tipoDocumentoID;
        public short TipoDocumentoID
        {
            get { return _tipoDocumentoID; }
            set { _tipoDocumentoID = value; }
        }

        private string _descriTipoDocumento;
        public string DescriTipoDocumento
        {
            get { return _descriTipoDocumento; }
            set { _descriTipoDocumento = value; }
        }

        /// <summary>
        /// A string, so leading zeros and non-digit characters in the document number are kept
        /// exactly as given.
        /// </summary>
        private string _nroDocumento;
        public string NroDocumento
        {
            get { return _nroDocumento; }
            set { _nroDocumento = value; }
        }

        /// <summary>
        /// A byte holds 0 to 255. An int such as 256 needs a cast, which wraps to 0 in an unchecked
        /// context.
        /// </summary>
        private byte _tipoMatriculaID;
        public byte TipoMatriculaID
        {
            get { return _tipoMatriculaID; }
            set { _tipoMatriculaID = value; }
        }

        private int _matriculaID;
        public int MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }

        private string _nombreAlumno;
        public string NombreAlumno
        {
            get { return _nombreAlumno; }
            set { _nombreAlumno = value; }
        }

        private string _sexo;
        public string Sexo
        {
            get { return _sexo; }
            set { _sexo = value; }
        }

        private string _direccion;
        public string Direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }

        private string _telefonoFijo;
        public string TelefonoFijo
        {
            get { return _telefonoFijo; }
            set { _telefonoFijo = value; }
        }

        private string _telefonoMovil;
        public string TelefonoMovil
        {
            get { return _telefonoMovil; }
            set { _telefonoMovil = value; }
        }

        private int _alumnoID;
        public int AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }

        private short _periodoID;
        public short PeriodoID
        {
            get { return _periodoID; }
            set { _periodoID = value; }
        }

        private short _pensunID;
        public short PensunID
        {
            get { return _pensunID; }
            set { _pensunID = value; }
        }

        /// <summary>
        /// Both bounds are nullable and default to null. Nothing checks that PeriodoInicio is on or
        /// before PeriodoFin, or that FechaMatricula falls between them.
        /// </summary>
        private Nullable<System.DateTime> _periodoInicio;
        public Nullable<System.DateTime> PeriodoInicio
        {
            get { return _periodoInicio; }
            set { _periodoInicio = value; }
        }

        private Nullable<System.DateTime> _periodoFin;
        public Nullable<System.DateTime> PeriodoFin
        {
            get { return _periodoFin; }
            set { _periodoFin = value; }
        }

        private string _nombrePeriodo;
        public string NombrePeriodo
        {
            get { return _nombrePeriodo; }
            set { _nombrePeriodo = value; }
        }

        private short _carreraID;
        public short CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }

        /// <summary>
        /// SemestreID and TurnoID are bytes, while NombreTurno is a separate string that is not
        /// filled from TurnoID.
        /// </summary>
        private byte _semestreID;
        public byte SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }

        private byte _turnoID;
        public byte TurnoID
        {
            get { return _turnoID; }
            set { _turnoID = value; }
        }

        private string _seccionID;
        public string SeccionID
        {
            get { return _seccionID; }
            set { _seccionID = value; }
        }

        private string _modoEstudioID;
        public string ModoEstudioID
        {
            get { return _modoEstudioID; }
            set { _modoEstudioID = value; }
        }

        private string _condicionID;
        public string CondicionID
        {
            get { return _condicionID; }
            set { _condicionID = value; }
        }

        private string _nombreCarrera;
        public string NombreCarrera
        {
            get { return _nombreCarrera; }
            set { _nombreCarrera = value; }
        }

        private string _tipoPlanID;
        public string TipoPlanID
        {
            get { return _tipoPlanID; }
            set { _tipoPlanID = value; }
        }

        /// <summary>
        /// Non-nullable, unlike the period bounds: if it is never assigned it reads
        /// DateTime.MinValue, not null.
        /// </summary>
        private System.DateTime _fechaMatricula;
        public System.DateTime FechaMatricula
        {
            get { return _fechaMatricula; }
            set { _fechaMatricula = value; }
        }

        private string _nombreTurno;
        public string NombreTurno
        {
            get { return _nombreTurno; }
            set { _nombreTurno = value; }
        }

        /// <summary>
        /// The course-level fields start here. Each instance holds a single MateriaID, so one
        /// object pairs one course with the enrollment values above it.
        /// </summary>
        private short _materiaID;
        public short MateriaID
        {
            get { return _materiaID; }
            set { _materiaID = value; }
        }

        /// <summary>
        /// EstadoMateriaID and DescriEstadoMateria are set independently, in the same way as
        /// CondicionID and DescriCondicionMatricula.
        /// </summary>
        private string _estadoMateriaID;
        public string EstadoMateriaID
        {
            get { return _estadoMateriaID; }
            set { _estadoMateriaID = value; }
        }

        private string _descriEstadoMateria;
        public string DescriEstadoMateria
        {
            get { return _descriEstadoMateria; }
            set { _descriEstadoMateria = value; }
        }

        private string _descriCondicionMatricula;
        public string DescriCondicionMatricula
        {
            get { return _descriCondicionMatricula; }
            set { _descriCondicionMatricula = value; }
        }

        private string _nombreMateria;
        public string NombreMateria
        {
            get { return _nombreMateria; }
            set { _nombreMateria = value; }
        }

        private string _aliasSeccion;
        public string AliasSeccion
        {
            get { return _aliasSeccion; }
            set { _aliasSeccion = value; }
        }

        private string _titulo;
        public string Titulo
        {
            get { return _titulo; }
            set { _titulo = value; }
        }

        private string _nombreDirector;
        public string NombreDirector
        {
            get { return _nombreDirector; }
            set { _nombreDirector = value; }
        }

        private string _nombreInstituto;
        public string NombreInstituto
        {
            get { return _nombreInstituto; }
            set { _nombreInstituto = value; }
        }

        /// <summary>
        /// Stored as a plain string and not formatted from FechaMatricula, so changing that date
        /// leaves this text as it was.
        /// </summary>
        private string _fechaString;
        public string FechaString
        {
            get { return _fechaString; }
            set { _fechaString = value; }
        }

        private string _descriModoEstudio;
        public string DescriModoEstudio
        {
            get { return _descriModoEstudio; }
            set { _descriModoEstudio = value; }
        }

        #endregion

    }
}
