/*
 * Carries a single grade-detail record as plain data: twelve private fields, each exposed through
 * a public get/set property that stores and returns the value unchanged, with no validation,
 * events or shared state. Nothing here imposes a call order, so an instance can be created with
 * the empty constructor and filled property by property in any sequence.
 */
namespace PeldeZa
{
    public class ENTRegistroNotaDetalleGenLog
    {
        #region Variables
        private int registroNotasDetalleID = 0;
        private int registroNotasID = 0;
        private int criterioID = 0;
        private int alumnoID = 0;
        private decimal nota = 0;
        /// <summary>
        /// Both dates have no initializer, so until assigned they read as DateTime.MinValue rather
        /// than as a null or "not set" marker.
        /// </summary>
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        private int usuarioAltaID = 0;
        /// <summary>
        /// Kept as a string, unlike the numeric UsuarioAltaID above, so callers must pass text
        /// here; it stays null until set, as do accion and empresaID.
        /// </summary>
        private string usuarioModID;
        private string accion;
        private short sucursalID = 0;
        private string empresaID;
        #endregion
        #region Constructores
        public ENTRegistroNotaDetalleGenLog() { }
        #endregion
        #region Propiedades
        public int RegistroNotasDetalleID
        {
            get { return registroNotasDetalleID; }
            set { registroNotasDetalleID = value; }
        }
        public int RegistroNotasID
        {
            get { return registroNotasID; }
            set { registroNotasID = value; }
        }
        public int CriterioID
        {
            get { return criterioID; }
            set { criterioID = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        /// <summary>
        /// The setter accepts any decimal, including negatives, without rounding or range checks.
        /// </summary>
        public decimal Nota
        {
            get { return nota; }
            set { nota = value; }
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
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        public string Accion
        {
            get { return accion; }
            set { accion = value; }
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
