/*
 * Carries one entry's values as plain get/set properties over private backing fields, with no
 * constructor, validation or computation, so each property returns exactly what was last assigned.
 * The type has no methods, and nothing in it ties one property to another. Unset members keep
 * their type defaults: null for strings and DateTime?, 0 for numbers, and DateTime.MinValue for
 * FechaAlta.
 */
using System;

namespace PeldeZa
{
    public class uspGetEgresosFechaDoc
    {
        /// <summary>
        /// Fields with no access modifier, like this one, are private by default, so they behave
        /// the same as the fields marked private.
        /// </summary>
        string tipoMovimiento;

        public string TipoMovimiento
        {
            get { return tipoMovimiento; }
            set { tipoMovimiento = value; }
        }

        private int movimientoID;

        public int MovimientoID
        {
            get { return movimientoID; }
            set { movimientoID = value; }
        }

        /// <summary>
        /// Nullable, so an absent value stays null instead of becoming DateTime.MinValue; check
        /// HasValue before reading .Value, which throws InvalidOperationException when empty.
        /// </summary>
        DateTime? fechaProceso;

        public DateTime? FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        private int personaID;

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        DateTime? fechaDocumento;

        public DateTime? FechaDocumento
        {
            get { return fechaDocumento; }
            set { fechaDocumento = value; }
        }

        /// <summary>
        /// BaseImponible, MontoIgv and MontoTotal are stored independently. Setting BaseImponible
        /// to 100 and MontoIgv to 20 leaves MontoTotal at 0 until it is set, because nothing here
        /// sums them.
        /// </summary>
        decimal baseImponible;

        public decimal BaseImponible
        {
            get { return baseImponible; }
            set { baseImponible = value; }
        }

        decimal montoIgv;

        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        decimal montoTotal;

        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }

        string serieDoc;

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        string numeroDoc;

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        /// <summary>
        /// Int16 holds -32768 to 32767. An int needs an explicit cast, and in an unchecked context
        /// (short)40000 wraps to -25536 instead of failing.
        /// </summary>
        private Int16 tipoDocumentoID;

        public Int16 TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        /// <summary>
        /// TipoIngresoID, TipoFondoID, BancoID, MonedaID and EstadoID are strings, while
        /// TipoDocumentoID, CajaID and the other IDs are numeric, so comparisons must use the
        /// matching type.
        /// </summary>
        string tipoIngresoID;

        public string TipoIngresoID
        {
            get { return tipoIngresoID; }
            set { tipoIngresoID = value; }
        }

        private string descripcionDocumento;

        public string DescripcionDocumento
        {
            get { return descripcionDocumento; }
            set { descripcionDocumento = value; }
        }

        string tipoFondoID;

        public string TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        private Int16 cajaID;

        public Int16 CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        string bancoID;

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        private Int16 cuentaBancoID;

        public Int16 CuentaBancoID
        {
            get { return cuentaBancoID; }
            set { cuentaBancoID = value; }
        }

        private Int16 medioPagoID;

        public Int16 MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        string monedaID;

        public string MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        /// <summary>
        /// Decimal keeps base-10 fractions exact, unlike double. Only decimal's own limits
        /// constrain the value; there is no scale or sign check.
        /// </summary>
        decimal tipoCambio;

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        string nroCheque;

        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        /// <summary>
        /// Unlike FechaProceso and FechaDocumento, this is non-nullable, so a missing value cannot
        /// be told apart from its default, DateTime.MinValue.
        /// </summary>
        private DateTime fechaAlta;

        public DateTime FechaAlta
        {
            get { return fechaAlta; }
            set { fechaAlta = value; }
        }

        string usuarioAltaID;

        public string UsuarioAltaID
        {
            get { return usuarioAltaID; }
            set { usuarioAltaID = value; }
        }

        private Int16 sucursalID;

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        string nroDocRef;

        public string NroDocRef
        {
            get { return nroDocRef; }
            set { nroDocRef = value; }
        }

        /// <summary>
        /// One object holds both MovimientoID and MovimientoDetalleID, plus the
        /// BaseImponible/MontoIgv pair and their Detalle counterparts. There is no collection, so
        /// each instance carries one value of each.
        /// </summary>
        private int movimientoDetalleID;

        public int MovimientoDetalleID
        {
            get { return movimientoDetalleID; }
            set { movimientoDetalleID = value; }
        }

        string descripcion;

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// Int16, so a quantity above 32767 cannot be stored. Nothing in this class multiplies it
        /// by MonACobrarPrecio or PrecioSinIgv.
        /// </summary>
        private Int16 cantidad;

        public Int16 Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        decimal monACobrarPrecio;

        public decimal MonACobrarPrecio
        {
            get { return monACobrarPrecio; }
            set { monACobrarPrecio = value; }
        }

        decimal precioSinIgv;

        public decimal PrecioSinIgv
        {
            get { return precioSinIgv; }
            set { precioSinIgv = value; }
        }

        decimal baseImponibleDetalle;

        public decimal BaseImponibleDetalle
        {
            get { return baseImponibleDetalle; }
            set { baseImponibleDetalle = value; }
        }

        decimal montoIgvDetalle;

        public decimal MontoIgvDetalle
        {
            get { return montoIgvDetalle; }
            set { montoIgvDetalle = value; }
        }

        decimal montoPagado;

        public decimal MontoPagado
        {
            get { return montoPagado; }
            set { montoPagado = value; }
        }

        string nombreSucursal;

        public string NombreSucursal
        {
            get { return nombreSucursal; }
            set { nombreSucursal = value; }
        }

        /// <summary>
        /// CodMsgSunat, MensajeTransmision, CodMsgSunatAnula, MensajeAnulacion and NroTicketAnula
        /// are free strings with no format check, and they stay null until set.
        /// </summary>
        string codMsgSunat;

        public string CodMsgSunat
        {
            get { return codMsgSunat; }
            set { codMsgSunat = value; }
        }

        string mensajeTransmision;

        public string MensajeTransmision
        {
            get { return mensajeTransmision; }
            set { mensajeTransmision = value; }
        }

        string codMsgSunatAnula;

        public string CodMsgSunatAnula
        {
            get { return codMsgSunatAnula; }
            set { codMsgSunatAnula = value; }
        }

        string mensajeAnulacion;

        public string MensajeAnulacion
        {
            get { return mensajeAnulacion; }
            set { mensajeAnulacion = value; }
        }

        string nroTicketAnula;

        public string NroTicketAnula
        {
            get { return nroTicketAnula; }
            set { nroTicketAnula = value; }
        }

        string rutaArchivosSunat;

        public string RutaArchivosSunat
        {
            get { return rutaArchivosSunat; }
            set { rutaArchivosSunat = value; }
        }

        /// <summary>
        /// TipoTasaID is int while CuentaID below is Int16, so moving a value between them needs a
        /// cast.
        /// </summary>
        private int tipoTasaID;

        public int TipoTasaID
        {
            get { return tipoTasaID; }
            set { tipoTasaID = value; }
        }

        private Int16 cuentaID;

        public Int16 CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        string razonSocial;

        public string RazonSocial
        {
            get { return razonSocial; }
            set { razonSocial = value; }
        }

        string nroDocumentoProveedor;

        public string NroDocumentoProveedor
        {
            get { return nroDocumentoProveedor; }
            set { nroDocumentoProveedor = value; }
        }

        /// <summary>
        /// This is a string, unlike the Int16 TipoDocumentoID above, so the two cannot be compared
        /// without conversion.
        /// </summary>
        string tipoDocumentoIDProveedor;

        public string TipoDocumentoIDProveedor
        {
            get { return tipoDocumentoIDProveedor; }
            set { tipoDocumentoIDProveedor = value; }
        }

    }
}
