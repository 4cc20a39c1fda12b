/*
 * Defines ConfiguracionSistema, a settable bag of text fields plus an image byte array, a
 * SucursalID and an EmpresaID. Each property only stores or returns its private field. The empty
 * constructor leaves every string and Imagen null and SucursalID at zero.
 */
namespace PeldeZa
{
    public class ConfiguracionSistema
    {
        private string _Codigo;
        private string _Valor;
        private string _Descripcion;
        private string _TipoControl;
        /// <summary>
        /// Visualizado is kept as a string, not a bool, so any text the caller assigns is stored
        /// without conversion.
        /// </summary>
        private string _Visualizado;
        /// <summary>
        /// ValorPredeterminado is stored apart from Valor; neither property falls back to the other
        /// when it is null or empty.
        /// </summary>
        private string _ValorPredeterminado;
        private string _IdentificadorTG;
        private string _GrupoID;
        /// <summary>
        /// The getter returns the same array object it holds, so changing its bytes through one
        /// reference changes them for every holder.
        /// </summary>
        private byte[] _Imagen;
        private short _SucursalID;
        private string _EmpresaID;
        public ConfiguracionSistema() { }
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }
        public string Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public string TipoControl
        {
            get { return _TipoControl; }
            set { _TipoControl = value; }
        }
        public string Visualizado
        {
            get { return _Visualizado; }
            set { _Visualizado = value; }
        }
        public string ValorPredeterminado
        {
            get { return _ValorPredeterminado; }
            set { _ValorPredeterminado = value; }
        }
        public string IdentificadorTG
        {
            get { return _IdentificadorTG; }
            set { _IdentificadorTG = value; }
        }
        public string GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }
        public byte[] Imagen
        {
            get { return _Imagen; }
            set { _Imagen = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
    }
}
