/*
 * Holds one flattened row that joins a combination header with one of its detail lines and their
 * descriptive texts. Header values such as CombinacionID are repeated on every row that shares
 * them. Every property reads and writes its own private field directly, with no checks between
 * related values.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCombinacionAll
    {
        /// <summary>
        /// CombinacionID identifies the header, while CombinacionDetalleID identifies the detail
        /// line. Several objects can share the first and differ in the second.
        /// </summary>
        private int _combinacionID;
        private string _tipoComprasVentasID;
        private short _tasaEducativaTipoID;
        private short _medioPagoID;
        private short _cuentaBancoID;
        private short _tipoDocumentoID;
        private short _cuentaIDCombinacion;
        private string _estadoID;
        private int _combinacionDetalleID;
        private byte _libroContableID;
        private short _cuentaID;
        /// <summary>
        /// Debe and Haber are two independent bools. The class does not keep them mutually
        /// exclusive, so both can be true or both false.
        /// </summary>
        private bool _debe;
        private bool _haber;
        /// <summary>
        /// Porcentaje is a byte, so the type allows 0 to 255. Nothing here limits it further.
        /// </summary>
        private byte _porcentaje;
        private string _descriTasaEducativaTipo;
        private string _nombreCuenta;
        private string _ctaCnt;
        /// <summary>
        /// GrupoID is a short, while ClaseID and TipoCuentaContableID are bytes limited to 0 to
        /// 255.
        /// </summary>
        private short _grupoID;
        private byte _claseID;
        private byte _tipoCuentaContableID;
        private string _descriMedioPago;
        private string _descriTipoDocumento;
        private string _descriCuentaCombinacion;

        public int CombinacionID { get => _combinacionID; set => _combinacionID = value; }

        public string TipoComprasVentasID { get => _tipoComprasVentasID; set => _tipoComprasVentasID = value; }

        public short TasaEducativaTipoID { get => _tasaEducativaTipoID; set => _tasaEducativaTipoID = value; }

        public short MedioPagoID { get => _medioPagoID; set => _medioPagoID = value; }

        public short CuentaBancoID { get => _cuentaBancoID; set => _cuentaBancoID = value; }

        public short TipoDocumentoID { get => _tipoDocumentoID; set => _tipoDocumentoID = value; }

        public short CuentaIDCombinacion { get => _cuentaIDCombinacion; set => _cuentaIDCombinacion = value; }

        public string EstadoID { get => _estadoID; set => _estadoID = value; }

        public int CombinacionDetalleID { get => _combinacionDetalleID; set => _combinacionDetalleID = value; }

        public byte LibroContableID { get => _libroContableID; set => _libroContableID = value; }

        public short CuentaID { get => _cuentaID; set => _cuentaID = value; }

        public bool Debe { get => _debe; set => _debe = value; }

        public bool Haber { get => _haber; set => _haber = value; }

        public byte Porcentaje { get => _porcentaje; set => _porcentaje = value; }

        public string DescriTasaEducativaTipo { get => _descriTasaEducativaTipo; set => _descriTasaEducativaTipo = value; }

        public string NombreCuenta { get => _nombreCuenta; set => _nombreCuenta = value; }

        public string CtaCnt { get => _ctaCnt; set => _ctaCnt = value; }

        public short GrupoID { get => _grupoID; set => _grupoID = value; }

        public byte ClaseID { get => _claseID; set => _claseID = value; }

        public byte TipoCuentaContableID { get => _tipoCuentaContableID; set => _tipoCuentaContableID = value; }

        public string DescriMedioPago { get => _descriMedioPago; set => _descriMedioPago = value; }

        public string DescriTipoDocumento { get => _descriTipoDocumento; set => _descriTipoDocumento = value; }

        public string DescriCuentaCombinacion { get => _descriCuentaCombinacion; set => _descriCuentaCombinacion = value; }
    }
}
