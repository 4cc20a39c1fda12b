/*
 * Holds one ENTProveedorCliente row as plain properties. Every flag and text field is independent,
 * so the class lets any combination of values through and leaves all checks to its callers.
 */
namespace PeldeZa
{
    public class ENTProveedorCliente
    {
        private int _ProveedorClienteID;
        private string _RazonSocial;
        private string _Direccion;
        private string _NroDocumento;
        /// <summary>
        /// The three phone strings carry no format or ordering rule. Any of them may be null, and
        /// Telefono2 may be filled while Telefono1 is empty.
        /// </summary>
        private string _Telefono1;
        private string _Telefono2;
        private string _Telefono3;
        private string _Email;
        /// <summary>
        /// Activo starts false on a new instance and stays false until set.
        /// </summary>
        private bool _Activo;
        /// <summary>
        /// lCliente and lProveedor are independent bools, so one row can be both or neither; both
        /// read false on a new instance.
        /// </summary>
        private bool _lCliente;
        private bool _lProveedor;
        /// <summary>
        /// TipoDocumentoID and NroDocumento are separate strings, and NroDocumento is not checked
        /// against TipoDocumentoID here.
        /// </summary>
        private string _TipoDocumentoID;
        /// <summary>
        /// Editable is only stored. The class does not stop its setters from changing a row whose
        /// Editable is false.
        /// </summary>
        private bool _Editable;
        private string _EstadoID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTProveedorCliente()
        { }

        public int ProveedorClienteID
        {
            get { return _ProveedorClienteID; }
            set { _ProveedorClienteID = value; }
        }
        public string RazonSocial
        {
            get { return _RazonSocial; }
            set { _RazonSocial = value; }
        }
        public string Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }
        public string NroDocumento
        {
            get { return _NroDocumento; }
            set { _NroDocumento = value; }
        }
        public string Telefono1
        {
            get { return _Telefono1; }
            set { _Telefono1 = value; }
        }
        public string Telefono2
        {
            get { return _Telefono2; }
            set { _Telefono2 = value; }
        }
        public string Telefono3
        {
            get { return _Telefono3; }
            set { _Telefono3 = value; }
        }
        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }
        public bool Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }
        public bool lCliente
        {
            get { return _lCliente; }
            set { _lCliente = value; }
        }
        public bool lProveedor
        {
            get { return _lProveedor; }
            set { _lProveedor = value; }
        }
        public string TipoDocumentoID
        {
            get { return _TipoDocumentoID; }
            set { _TipoDocumentoID = value; }
        }
        public bool Editable
        {
            get { return _Editable; }
            set { _Editable = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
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
