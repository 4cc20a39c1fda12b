/*
 * Holds one set of forty values in a mutable object, with each private field exposed unchanged
 * through its own get/set property. No property computes, validates or reacts to another, so
 * related values such as the date and its month and year, the name parts and the full name, or the
 * two revision IDs stay consistent only if the caller keeps them so. A caller creates it empty and
 * fills the properties in any order. TramiteID starts at 0 and every other field starts as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetTramite_Result
    {
        /// <summary>
        /// Non-nullable, so a new instance reports 0 until assigned. Every other field here can
        /// report null.
        /// </summary>
        private int _tramiteID;
        private System.Nullable<int> _alumnoID;
        private string _tipoDocumentoID;
        /// <summary>
        /// Separate from NroDocumentoAlumno further down; assigning one never changes the other.
        /// </summary>
        private string _nroDocumento;
        private string _tipoOrigenID;
        private string _serieDoc;
        private System.Nullable<int> _numeroDoc;
        private string _motivoID;
        /// <summary>
        /// MesTramite and AnioTramite are not derived from this date. A FechaTramite in month 3
        /// leaves MesTramite null until a caller assigns 3 to it, and nothing checks that the two
        /// agree.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaTramite;
        private System.Nullable<int> _mesTramite;
        private System.Nullable<int> _anioTramite;
        private System.Nullable<System.DateTime> _fechaConclusion;
        private string _observacion;
        private string _aprobadoDenegado;
        /// <summary>
        /// Stored independently of AprobadoDenegado, so updating that code does not update this
        /// text.
        /// </summary>
        private string _descriAprobadoDenegado;
        private string _estadoTramiteID;
        private string _nroDocRef;
        /// <summary>
        /// A nullable decimal, so "no amount" (null) and an amount of 0 are different states that
        /// callers must handle separately.
        /// </summary>
        private System.Nullable<decimal> _montoTotal;
        private System.Nullable<int> _personaIDEncargada;
        /// <summary>
        /// UltimoTramiteRevisionID and TramiteRevisionID are two unrelated fields here; no check
        /// ties them to the same revision.
        /// </summary>
        private System.Nullable<int> _ultimoTramiteRevisionID;
        private System.Nullable<int> _matriculaID;
        private System.Nullable<short> _sucursalID;
        /// <summary>
        /// PeriodoID and CarreraID are nullable shorts with a range of -32768 to 32767.
        /// </summary>
        private System.Nullable<short> _periodoID;
        private System.Nullable<short> _carreraID;
        /// <summary>
        /// A nullable byte, so only 0 to 255 fit. Casting an int 300 to byte in an unchecked
        /// context wraps it to 44 (300 - 256) before it is stored here.
        /// </summary>
        private System.Nullable<byte> _semestreID;
        private string _observacionGeneral;
        private string _nroResolucion;
        private System.Nullable<int> _tramiteRevisionID;
        /// <summary>
        /// Independent of FechaTramite and FechaConclusion, with no ordering enforced between them.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaHoraRevision;
        private string _descripcionAnotacion;
        private string _apellidoPaterno;
        private string _apellidoMaterno;
        private string _nombres;
        /// <summary>
        /// Not composed from ApellidoPaterno, ApellidoMaterno and Nombres, so changing those parts
        /// leaves this value unchanged.
        /// </summary>
        private string _nombresCompletosAlumno;
        /// <summary>
        /// Email and EmailAlumno are two separate strings, and neither is checked for format.
        /// </summary>
        private string _email;
        private string _emailAlumno;
        private string _telefonoFijo;
        private string _telefonoMovil;
        private string _nroDocumentoAlumno;
        private string _direccion;
    
        /// <summary>
        /// Empty body, so all forty fields keep their defaults until assigned.
        /// </summary>
        public uspGetTramite_Result()
        {
        }

        /// <summary>
        /// Returns the stored int directly, so it never reports null.
        /// </summary>
        public int TramiteID
        {
            get { return _tramiteID; }
            set { _tramiteID = value; }
        }
        public System.Nullable<int> AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }
        public string TipoDocumentoID
        {
            get { return _tipoDocumentoID; }
            set { _tipoDocumentoID = value; }
        }
        public string NroDocumento
        {
            get { return _nroDocumento; }
            set { _nroDocumento = value; }
        }
        public string TipoOrigenID
        {
            get { return _tipoOrigenID; }
            set { _tipoOrigenID = value; }
        }
        public string SerieDoc
        {
            get { return _serieDoc; }
            set { _serieDoc = value; }
        }
        public System.Nullable<int> NumeroDoc
        {
            get { return _numeroDoc; }
            set { _numeroDoc = value; }
        }
        public string MotivoID
        {
            get { return _motivoID; }
            set { _motivoID = value; }
        }
        public System.Nullable<System.DateTime> FechaTramite
        {
            get { return _fechaTramite; }
            set { _fechaTramite = value; }
        }
        public System.Nullable<int> MesTramite
        {
            get { return _mesTramite; }
            set { _mesTramite = value; }
        }
        public System.Nullable<int> AnioTramite
        {
            get { return _anioTramite; }
            set { _anioTramite = value; }
        }
        public System.Nullable<System.DateTime> FechaConclusion
        {
            get { return _fechaConclusion; }
            set { _fechaConclusion = value; }
        }
        public string Observacion
        {
            get { return _observacion; }
            set { _observacion = value; }
        }
        public string AprobadoDenegado
        {
            get { return _aprobadoDenegado; }
            set { _aprobadoDenegado = value; }
        }
        public string DescriAprobadoDenegado
        {
            get { return _descriAprobadoDenegado; }
            set { _descriAprobadoDenegado = value; }
        }
        public string EstadoTramiteID
        {
            get { return _estadoTramiteID; }
            set { _estadoTramiteID = value; }
        }
        public string NroDocRef
        {
            get { return _nroDocRef; }
            set { _nroDocRef = value; }
        }
        public System.Nullable<decimal> MontoTotal
        {
            get { return _montoTotal; }
            set { _montoTotal = value; }
        }
        public System.Nullable<int> PersonaIDEncargada
        {
            get { return _personaIDEncargada; }
            set { _personaIDEncargada = value; }
        }
        public System.Nullable<int> UltimoTramiteRevisionID
        {
            get { return _ultimoTramiteRevisionID; }
            set { _ultimoTramiteRevisionID = value; }
        }
        public System.Nullable<int> MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }
        public System.Nullable<short> SucursalID
        {
            get { return _sucursalID; }
            set { _sucursalID = value; }
        }
        public System.Nullable<short> PeriodoID
        {
            get { return _periodoID; }
            set { _periodoID = value; }
        }
        public System.Nullable<short> CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }
        public System.Nullable<byte> SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }
        public string ObservacionGeneral
        {
            get { return _observacionGeneral; }
            set { _observacionGeneral = value; }
        }
        public string NroResolucion
        {
            get { return _nroResolucion; }
            set { _nroResolucion = value; }
        }
        public System.Nullable<int> TramiteRevisionID
        {
            get { return _tramiteRevisionID; }
            set { _tramiteRevisionID = value; }
        }
        public System.Nullable<System.DateTime> FechaHoraRevision
        {
            get { return _fechaHoraRevision; }
            set { _fechaHoraRevision = value; }
        }
        public string DescripcionAnotacion
        {
            get { return _descripcionAnotacion; }
            set { _descripcionAnotacion = value; }
        }
        public string ApellidoPaterno
        {
            get { return _apellidoPaterno; }
            set { _apellidoPaterno = value; }
        }
        public string ApellidoMaterno
        {
            get { return _apellidoMaterno; }
            set { _apellidoMaterno = value; }
        }
        public string Nombres
        {
            get { return _nombres; }
            set { _nombres = value; }
        }
        public string NombresCompletosAlumno
        {
            get { return _nombresCompletosAlumno; }
            set { _nombresCompletosAlumno = value; }
        }
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string EmailAlumno
        {
            get { return _emailAlumno; }
            set { _emailAlumno = value; }
        }
        public string TelefonoFijo
        {
            get { return _telefonoFijo; }
            set { _telefonoFijo = value; }
        }
        public string TelefonoMovil
        {
            get { return _telefonoMovil; }
            set { _telefonoMovil = value; }
        }
        public string NroDocumentoAlumno
        {
            get { return _nroDocumentoAlumno; }
            set { _nroDocumentoAlumno = value; }
        }
        /// <summary>
        /// Returns whatever was last assigned, or null if it was never set.
        /// </summary>
        public string Direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }
    }
}
