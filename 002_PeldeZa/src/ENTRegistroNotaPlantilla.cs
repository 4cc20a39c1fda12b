/*
 * Stores the values of one template row, keyed by fields such as PeriodoID, DocenteID, SemestreID,
 * CarreraID, MateriaID, TurnoID, SeccionID and UnidadID, plus audit dates and users, PesoUnidad,
 * DescripcionUnidad, a FechaInicio/FechaFin pair and location codes. All nineteen fields sit
 * behind plain get/set properties that store and return values unchanged. No logic links the
 * fields, so nothing checks that FechaInicio comes before FechaFin. Instances are created empty
 * and filled in any order.
 */
namespace PeldeZa
{
    public class ENTRegistroNotaPlantilla
    {
        #region Variables
        private int registroNotasPlantillaID = 0;
        private short periodoID = 0;
        private int docenteID = 0;
        /// <summary>
        /// Declared as byte, so semestreID, turnoID, unidadID and pesoUnidad hold only 0 to 255;
        /// assigning a larger int needs an explicit cast, which in an unchecked context wraps, e.g.
        /// (byte)300 stores 44.
        /// </summary>
        private byte semestreID = 0;
        /// <summary>
        /// The short fields, periodoID, carreraID, materiaID and sucursalID, range from -32768 to
        /// 32767.
        /// </summary>
        private short carreraID = 0;
        private short materiaID = 0;
        private byte turnoID = 0;
        private string seccionID;
        private byte unidadID = 0;
        /// <summary>
        /// The four DateTime fields have no initializer and read as DateTime.MinValue until
        /// assigned.
        /// </summary>
        private System.DateTime fechaAlta;
        private System.DateTime fechaUltMod;
        /// <summary>
        /// Both user identifiers are strings in this class and remain null until set.
        /// </summary>
        private string usuarioAltaID;
        private string usuarioModID;
        private byte pesoUnidad = 0;
        private string descripcionUnidad;
        private System.DateTime fechaInicio;
        private System.DateTime fechaFin;
        private short sucursalID = 0;
        private string empresaID;
        #endregion
        #region Constructores
        public ENTRegistroNotaPlantilla() { }
        #endregion
        #region Propiedades
        public int RegistroNotasPlantillaID
        {
            get { return registroNotasPlantillaID; }
            set { registroNotasPlantillaID = value; }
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
        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return usuarioModID; }
            set { usuarioModID = value; }
        }
        /// <summary>
        /// The setter stores any byte without checking it against the other units' weights, and
        /// this class computes no total.
        /// </summary>
        public byte PesoUnidad
        {
            get { return pesoUnidad; }
            set { pesoUnidad = value; }
        }
        public string DescripcionUnidad
        {
            get { return descripcionUnidad; }
            set { descripcionUnidad = value; }
        }
        public System.DateTime FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        public System.DateTime FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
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
