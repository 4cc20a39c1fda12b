/*
 * Holds one flat record that combines document-level data (dates, totals, series and number,
 * customer, cash or bank source, payment, status) with the fields of a single detail line, plus
 * transmission and annulment messages. Almost every member is a plain auto-property with no
 * validation. Two read properties, MensajeSunat and DescriEstadoDocumento, rebuild display text
 * from MensajeTransmision, MensajeAnulacion and EstadoID each time they are read.
 */
using System;

namespace PeldeZa
{
    public class ENTGetIngresoEgresoElectronico_Result
    {
        /// <summary>
        /// Backing field for MensajeSunat; each get overwrites it, so it holds only the latest
        /// computed or assigned text.
        /// </summary>
        private string retorno = string.Empty;
        /// <summary>
        /// Backing field for DescriEstadoDocumento; each get recomputes it from EstadoID.
        /// </summary>
        private string estado = string.Empty;

        public string TipoMovimiento { get; set; }
        public int MovimientoID { get; set; }
        /// <summary>
        /// A new instance starts with 1 here rather than 0 unless a caller assigns another value.
        /// </summary>
        public int CondicionVentaID { get; set; } = 1;
        public string DescripcionCondicionVenta { get; set; }
        public DateTime FechaProceso { get; set; }
        public DateTime FechaDocumento { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal MontoIgv { get; set; }
        public decimal MontoTotal { get; set; }
        public string SerieDoc { get; set; }
        public string NumeroDoc { get; set; }
        public short TipoDocumentoID { get; set; }
        public string TipoIngresoID { get; set; }
        public string DescripcionDocumento { get; set; }
        public string TipoPersonaID { get; set; }
        public int PersonaID { get; set; }
        public short TipoDocumentoCliente { get; set; }
        public string NroDocumentoCliente { get; set; }
        public string NombreCliente { get; set; }
        public string DireccionCliente { get; set; }
        public string TipoFondoID { get; set; }
        public short CajaID { get; set; }
        public string BancoID { get; set; }
        public short CuentaBancoID { get; set; }
        public short MedioPagoID { get; set; }
        public string MonedaID { get; set; }
        public decimal TipoCambio { get; set; }
        public string NroCheque { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public string UsuarioAltaID { get; set; }
        public short SucursalID { get; set; }
        public string NroDocRef { get; set; }
        public int IngresoID { get; set; }
        public string TipoOpeElectronica { get; set; }
        public byte PorIgv { get; set; }
        /// <summary>
        /// The line-level fields from here to MontoCobrado sit beside document totals such as
        /// MontoTotal, so one object mixes both levels.
        /// </summary>
        public int MovimientoDetalleID { get; set; }
        public short CodigoArticulo { get; set; }
        public string Descripcion { get; set; }
        public short Cantidad { get; set; }
        public decimal MonACobrarPrecio { get; set; }
        public decimal PrecioSinIgv { get; set; }
        public decimal BaseImponibleDetalle { get; set; }
        public decimal MontoIgvDetalle { get; set; }
        public decimal MontoCobrado { get; set; }
        public string NombreSucursal { get; set; }
        public string CodMsgSunat { get; set; }
        public string MensajeTransmision { get; set; }
        public string CodMsgSunatAnula { get; set; }
        public string MensajeAnulacion { get; set; }
        public string NroTicketAnula { get; set; }
        public string RutaArchivosSunat { get; set; }
        public int NroAnulacion { get; set; }
        public string BotonEmisionAnulacion { get; set; }

        public string MensajeSunat
        {
            get
            {
                // A null or empty annulment message yields the transmission message alone, which
                // may itself be null.
                if (String.IsNullOrEmpty(MensajeAnulacion))
                {
                    retorno = MensajeTransmision;
                }
                else
                {
                    // Example: transmission "A" and annulment "B" give "A / B"; a null
                    // transmission message concatenates as empty, giving " / B".
                    retorno = MensajeTransmision + " / " + MensajeAnulacion;

                }
                return retorno;
            }
            set
            {
                retorno = value;
            }

        }

        public string DescriEstadoDocumento
        {
            get
            {
                // Ordinal, case-sensitive match: only exactly "PAG" maps to GENERADO, while "pag",
                // null or any other code maps to ANULADO.
                if (EstadoID == "PAG")
                {
                    estado = "GENERADO";
                }
                else
                {
                    estado = "ANULADO";
                }
                return estado;

            }
            set
            {
                estado = value;

            }

        }

        public string DescriMedioPago { get; set; }
        public byte ProveedorFacturacion { get; set; }
        public byte TipoNCID { get; set; }
    }


   
}
