/*
 * Holds one numbering record as plain data: a type, its integer value, a document type, a register
 * ID, a description, and the branch and company it belongs to. Each property reads and writes its
 * private field directly, with no checks and no link between fields.
 */
namespace PeldeZa
{
    /// <summary>Entidad Numeros</summary>
    public class Numeros
    {
        private string tipo;
        /// <summary>Tipo de Numero</summary>
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }
        /// <summary>
        /// Any int is accepted, and a new instance reads 0 until it is set.
        /// </summary>
        private int numero;
        /// <summary>Numero. Obligatorio</summary>
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }
        private string tipoDocumento;
        /// <summary>TipoDocumento</summary>
        public string TipoDocumento
        {
            get { return tipoDocumento; }
            set { tipoDocumento = value; }
        }
        private string cajaID;
        /// <summary>CajaID</summary>
        public string CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }
        private string descripcion;
        /// <summary>Descripcion de Tipo de Número</summary>
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
        /// <summary>
        /// A short, so values run from -32768 to 32767, and an unset instance reads 0.
        /// </summary>
        private short sucursalID;
        /// <summary>Id de la sucursal. Obligatorio</summary>
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        /// <summary>
        /// Stays null until assigned, unlike the value-type fields, which default to zero.
        /// </summary>
        private string empresaID;
        /// <summary>Id de la empresa. Obligatorio</summary>
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
    }
}
