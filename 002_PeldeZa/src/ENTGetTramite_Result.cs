/*
 * Carries a wide, flat set of ids, codes, dates, an amount, names and contact strings as public
 * get/set properties with no logic. Each property reads and writes only its own private field, so
 * setting one never changes another, and no value is checked on the way in. A caller creates the
 * object with the empty constructor, assigns what it has and reads the values back. Anything left
 * unassigned keeps its type default: 0 for numbers, null for strings and DateTime.MinValue for
 * dates.
 */
using System;

namespace PeldeZa
{
    public class ENTGetTramite_Result
    {
        /// <summary>
        /// The constructor sets nothing, so a new instance holds only defaults. For example,
        /// TramiteID reads 0 until assigned, and that cannot be told apart from a real 0.
        /// </summary>
        public ENTGetTramite_Result() { }
        private int _tramiteID;
        public int TramiteID
        {
            get { return _tramiteID; }
            set { _tramiteID = value; }
        }
        private int _alumnoID;
        public int AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }
        private string _tipoDocumentoID;
        /// <summary>
        /// TipoDocumentoID, TipoOrigenID, MotivoID and EstadoTramiteID are strings, not numbers, so
        /// comparing them is a string comparison and null is a possible value.
        /// </summary>
        public string TipoDocumentoID
        {
            get { return _tipoDocumentoID; }
            set { _tipoDocumentoID = value; }
        }
        private string _nroDocumento;
        public string NroDocumento
        {
            get { return _nroDocumento; }
            set { _nroDocumento = value; }
        }
        private string _tipoOrigenID;
        public string TipoOrigenID
        {
            get { return _tipoOrigenID; }
            set { _tipoOrigenID = value; }
        }
        private string _serieDoc;
        public string SerieDoc
        {
            get { return _serieDoc; }
            set { _serieDoc = value; }
        }
        private int _numeroDoc;
        /// <summary>
        /// NumeroDoc is an int while SerieDoc is a string. The two are stored apart, and no
        /// property joins them into one text.
        /// </summary>
        public int NumeroDoc
        {
            get { return _numeroDoc; }
            set { _numeroDoc = value; }
        }
        private string _motivoID;
        public string MotivoID
        {
            get { return _motivoID; }
            set { _motivoID = value; }
        }
        private DateTime _fechaTramite;
        /// <summary>
        /// FechaTramite is a non-nullable DateTime, so an unset date reads as DateTime.MinValue
        /// instead of null, and callers must test for that value themselves.
        /// </summary>
        public DateTime FechaTramite
        {
            get { return _fechaTramite; }
            set { _fechaTramite = value; }
        }
        private int _mesTramite;
        /// <summary>
        /// MesTramite and AnioTramite are plain ints set on their own, and no setter derives them
        /// from FechaTramite. All three can disagree unless the caller assigns them together, and a
        /// month of 13 is stored as given.
        /// </summary>
        public int MesTramite
        {
            get { return _mesTramite; }
            set { _mesTramite = value; }
        }
        private int _anioTramite;
        public int AnioTramite
        {
            get { return _anioTramite; }
            set { _anioTramite = value; }
        }
        private DateTime _fechaConclusion;
        /// <summary>
        /// FechaConclusion has the same DateTime.MinValue default as FechaTramite, and nothing
        /// checks that it comes later.
        /// </summary>
        public DateTime FechaConclusion
        {
            get { return _fechaConclusion; }
            set { _fechaConclusion = value; }
        }
        private string _observacion;
        public string Observacion
        {
            get { return _observacion; }
            set { _observacion = value; }
        }
        private string _aprobadoDenegado;
        /// <summary>
        /// AprobadoDenegado and DescriAprobadoDenegado are independent strings, so changing one
        /// leaves the other untouched.
        /// </summary>
        public string AprobadoDenegado
        {
            get { return _aprobadoDenegado; }
            set { _aprobadoDenegado = value; }
        }
        private string _descriAprobadoDenegado;
        public string DescriAprobadoDenegado
        {
            get { return _descriAprobadoDenegado; }
            set { _descriAprobadoDenegado = value; }
        }
        private string _estadoTramiteID;
        public string EstadoTramiteID
        {
            get { return _estadoTramiteID; }
            set { _estadoTramiteID = value; }
        }
        private string _nroDocRef;
        public string NroDocRef
        {
            get { return _nroDocRef; }
            set { _nroDocRef = value; }
        }
        private decimal _montoTotal;
        /// <summary>
        /// MontoTotal is a decimal, so amounts keep exact base-10 digits (0.1 + 0.2 equals 0.3).
        /// The setter applies no rounding and no sign check.
        /// </summary>
        public decimal MontoTotal
        {
            get { return _montoTotal; }
            set { _montoTotal = value; }
        }
        private int _personaIDEncargada;
        public int PersonaIDEncargada
        {
            get { return _personaIDEncargada; }
            set { _personaIDEncargada = value; }
        }
        private int _ultimoTramiteRevisionID;
        /// <summary>
        /// UltimoTramiteRevisionID and TramiteRevisionID are separate fields, and neither setter
        /// updates the other.
        /// </summary>
        public int UltimoTramiteRevisionID
        {
            get { return _ultimoTramiteRevisionID; }
            set { _ultimoTramiteRevisionID = value; }
        }
        private int _matriculaID;
        public int MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }
        private short _sucursalID;
        /// <summary>
        /// SucursalID, PeriodoID and CarreraID are shorts (-32768 to 32767), so assigning an int
        /// needs an explicit cast. In an unchecked context that cast keeps only the low 16 bits:
        /// 40000 becomes -25536.
        /// </summary>
        public short SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }
        private short _periodoID;
        public short PeriodoID
        {
            get { return _periodoID; }
            set { _periodoID = value; }
        }
        private short _carreraID;
        public short CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }
        private byte _semestreID;
        /// <summary>
        /// SemestreID is a byte (0 to 255), and a cast from int wraps in an unchecked context, so
        /// (byte)256 reads as 0.
        /// </summary>
        public byte SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }
        private string _observacionGeneral;
        public string ObservacionGeneral
        {
            get { return _observacionGeneral; }
            set { _observacionGeneral = value; }
        }
        private string _nroResolucion;
        public string NroResolucion
        {
            get { return _nroResolucion; }
            set { _nroResolucion = value; }
        }
        private int _tramiteRevisionID;
        public int TramiteRevisionID
        {
            get { return _tramiteRevisionID; }
            set { _tramiteRevisionID = value; }
        }
        private DateTime _fechaHoraRevision;
        public DateTime FechaHoraRevision
        {
            get { return _fechaHoraRevision; }
            set { _fechaHoraRevision = value; }
        }
        private string _descripcionAnotacion;
        public string DescripcionAnotacion
        {
            get { return _descripcionAnotacion; }
            set { _descripcionAnotacion = value; }
        }
        private string _apellidoPaterno;
        public string ApellidoPaterno
        {
            get { return _apellidoPaterno; }
            set { _apellidoPaterno = value; }
        }
        private string _apellidoMaterno;
        public string ApellidoMaterno
        {
            get { return _apellidoMaterno; }
            set { _apellidoMaterno = value; }
        }
        private string _nombres;
        public string Nombres
        {
            get { return _nombres; }
            set { _nombres = value; }
        }
        private string _nombresCompletosAlumno;
        /// <summary>
        /// NombresCompletosAlumno is stored on its own. Nothing builds it from ApellidoPaterno,
        /// ApellidoMaterno and Nombres, so it stays null unless assigned.
        /// </summary>
        public string NombresCompletosAlumno
        {
            get { return _nombresCompletosAlumno; }
            set { _nombresCompletosAlumno = value; }
        }
        private string _email;
        /// <summary>
        /// Email, EmailAlumno and the two phone properties accept any string, including empty or
        /// null, and no format is checked.
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _emailAlumno;
        public string EmailAlumno
        {
            get { return _emailAlumno; }
            set { _emailAlumno = value; }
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
        private string _nroDocumentoAlumno;
        /// <summary>
        /// NroDocumentoAlumno is separate from NroDocumento and is never copied from it.
        /// </summary>
        public string NroDocumentoAlumno
        {
            get { return _nroDocumentoAlumno; }
            set { _nroDocumentoAlumno = value; }
        }
        private string _direccion;
        public string Direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }
        private string _descripcionMotivo;
        public string DescripcionMotivo
        {
            get { return _descripcionMotivo; }
            set { _descripcionMotivo = value; }
        }
        private string _descripcionEstadoTramite;
        public string DescripcionEstadoTramite
        {
            get { return _descripcionEstadoTramite; }
            set { _descripcionEstadoTramite = value; }
        }
        private string _descripcionTipoDocumento;
        public string DescripcionTipoDocumento
        {
            get { return _descripcionTipoDocumento; }
            set { _descripcionTipoDocumento = value; }
        }
        private string _nombreCarrera;
        public string NombreCarrera
        {
            get { return _nombreCarrera; }
            set { _nombreCarrera = value; }
        }
        private string _nombrePersonaEncargada;
        public string NombrePersonaEncargada
        {
            get { return _nombrePersonaEncargada; }
            set { _nombrePersonaEncargada = value; }
        }
        private string _nombrePersonaAprobatoria;
        public string NombrePersonaAprobatoria
        {
            get { return _nombrePersonaAprobatoria; }
            set { _nombrePersonaAprobatoria = value; }
        }
        private string _nombreArchivoSustento;
        public string NombreArchivoSustento
        {
            get { return _nombreArchivoSustento; }
            set { _nombreArchivoSustento = value; }
        }
        /// <summary>
        /// TipoTramiteID and PersonaIDAprobatoria are auto-implemented but behave like the
        /// hand-written properties: plain get/set with no checks, defaulting to 0.
        /// </summary>
        public short TipoTramiteID { get; set; }
        public int PersonaIDAprobatoria { get; set; }
    }
}
