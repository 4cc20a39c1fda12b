/*
 * Holds one pair of grade values, NotaAnterior and NotaNueva, for a RegistroNotasDetalleID, along
 * with AlumnoID, FechaAlta, UsuarioModID and location codes, as nine private fields behind
 * matching get/set properties. The accessors only copy values in and out, and no method compares
 * the two grades or fills FechaAlta.
 */
namespace PeldeZa
{
    public class ENTRegistroNotaDetalleGenMod
    {
        #region Variables
        private int registroNotasDetalleModID = 0;
        private int registroNotasDetalleID = 0;
        private int alumnoID = 0;
        /// <summary>
        /// Both grades start at 0 and accept any decimal, so a 0 here cannot be told apart from a
        /// value that was never assigned.
        /// </summary>
        private decimal notaAnterior = 0;
        private decimal notaNueva = 0;
        /// <summary>
        /// With no initializer, FechaAlta reads DateTime.MinValue until it is set; usuarioModID and
        /// empresaID stay null until then.
        /// </summary>
        private System.DateTime fechaAlta;
        private string usuarioModID;
        private short sucursalID = 0;
        private string empresaID;
        #endregion
        #region Constructores
        public ENTRegistroNotaDetalleGenMod() { }
        #endregion
        #region Propiedades
        public int RegistroNotasDetalleModID
        {
            get { return registroNotasDetalleModID; }
            set { registroNotasDetalleModID = value; }
        }
        public int RegistroNotasDetalleID
        {
            get { return registroNotasDetalleID; }
            set { registroNotasDetalleID = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public decimal NotaAnterior
        {
            get { return notaAnterior; }
            set { notaAnterior = value; }
        }
        public decimal NotaNueva
        {
            get { return notaNueva; }
            set { notaNueva = value; }
        }
        public System.DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }
        public string UsuarioModID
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
