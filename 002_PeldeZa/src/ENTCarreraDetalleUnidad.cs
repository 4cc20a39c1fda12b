/*
 * Links a programme to a unit with a weight, scoped by company, through get/set properties that
 * pass straight to private fields.
 */
namespace PeldeZa
{
    public class ENTCarreraDetalleUnidad
    {
        #region Propiedades

        private int _CarreraDetalleUnidadID;
        private short _CarreraID;
        private byte _UnidadID;
        /// <summary>
        /// Peso is a short, so weights are whole numbers from -32768 to 32767, and nothing here
        /// keeps them positive.
        /// </summary>
        private short _Peso;
        private string _EmpresaID;

        public int CarreraDetalleUnidadID { get{ return _CarreraDetalleUnidadID; } set { _CarreraDetalleUnidadID = value; } }
        public short CarreraID { get{ return _CarreraID; } set { _CarreraID = value; } }
        public byte UnidadID { get{ return _UnidadID; } set { _UnidadID = value; } }
        public short Peso { get{ return _Peso; } set { _Peso = value; } }
        public string EmpresaID { get{ return _EmpresaID; } set { _EmpresaID = value; } }
        #endregion
    }
}
