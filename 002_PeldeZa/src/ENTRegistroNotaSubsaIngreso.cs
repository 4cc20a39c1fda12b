/*
 * Holds one record tying an AlumnoID and an IngresoID, with an NroActa text, to PeriodoID,
 * DocenteID, SemestreID, CarreraID, MateriaID, TurnoID, SeccionID and UnidadID keys, plus a TipoID
 * string, audit dates and users and location codes. All nineteen fields sit behind plain get/set
 * properties with no validation, computed values or shared state, so callers set each property
 * directly and in any order.
 */
namespace PeldeZa
{
    public class ENTRegistroNotaSubsaIngreso
    {
        #region Variables
        private int registroNotasSubsaIngresoID = 0;
        /// <summary>
        /// tipoID, seccionID, nroActa and empresaID are strings left null until set, so readers
        /// should expect null for any of them that was not assigned.
        /// </summary>
        private string tipoID;
        private short periodoID = 0;
        private int docenteID = 0;
        /// <summary>
        /// The byte fields (semestreID, turnoID, unidadID) hold 0 to 255, and the short fields
        /// (periodoID, carreraID, materiaID, sucursalID) hold -32768 to 32767; wider values must be
        /// cast when assigned.
        /// </summary>
        private byte semestreID = 0;
        private short carreraID = 0;
        private short materiaID = 0;
        private byte turnoID = 0;
        private string seccionID;
        private byte unidadID = 0;
        private int alumnoID = 0;
        /// <summary>
        /// Defaults to 0 like the other numeric keys, and nothing checks that it refers to an
        /// existing record.
        /// </summary>
        private int ingresoID = 0;
        private string nroActa;
        /// <summary>
        /// Both dates lack an initializer and read DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        /// <summary>
        /// In this class both user identifiers are int and start at 0, so a 0 cannot be told apart
        /// from a user that was never set.
        /// </summary>
        private int usuarioAltaID = 0;
        private int usuarioModID = 0;
        private short sucursalID = 0;
        private string empresaID;
        #endregion
        #region Constructores
        public ENTRegistroNotaSubsaIngreso() { }
        #endregion
        #region Propiedades
        public int RegistroNotasSubsaIngresoID
        {
            get { return registroNotasSubsaIngresoID; }
            set { registroNotasSubsaIngresoID = value; }
        }
        public string TipoID
        {
            get { return tipoID; }
            set { tipoID = value; }
        }
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        public int DocenteID
        {
            get { return docenteID; }
            set { docenteID = value; }
        }
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        public byte UnidadID
        {
            get { return unidadID; }
            set { unidadID = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }
        public string NroActa
        {
            get { return nroActa; }
            set { nroActa = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        public System.DateTime FechaUltMod
        {
            get { return fechaUltMod; }
            set { fechaUltMod = value; }
        }
        public int UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        public int UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        #endregion
    }
}
