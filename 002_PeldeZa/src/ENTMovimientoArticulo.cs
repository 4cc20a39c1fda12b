/*
 * Two plain data holders form a header and its line items. The header class carries identifiers,
 * dates, audit fields and display text, and holds its lines in a list. Each line class carries
 * quantities and a price and derives its amount from them. Neither class validates its fields or
 * links them to each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTMovimientoArticulo
    {
        public ENTMovimientoArticulo()
        {
        }
        public int MovimientoID { get; set; }
        public string TipoMovimientoID { get; set; }
        public byte MotivoMovimientoID { get; set; }
        public int EgresoID { get; set; }
        public short TipoDocumentoID { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Both dates are nullable, so a header can exist without a document or processing date,
        /// and readers must check HasValue first.
        /// </summary>
        public Nullable<System.DateTime> FechaDocumento { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public short InventarioID { get; set; }
        public short AlmacenID { get; set; }
        public string Observaciones { get; set; }
        public int DespachoID { get; set; }
        public string EstadoID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Nullable<int> PedidoID { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public string DescriTipoMovimiento { get; set; }
        public string DescriMotivo { get; set; }
        public string NombreProveedor { get; set; }
        /// <summary>
        /// The constructor leaves this list null, so a caller must assign a list before adding or
        /// iterating lines.
        /// </summary>
        public List<ENTMovimientoArticuloDetalle> ENTMovimientoArticuloDetalle { get; set; }
    }
    public class ENTMovimientoArticuloDetalle
    {
        /// <summary>
        /// Backing field for Importe, holding only the last value computed or assigned.
        /// </summary>
        private decimal importe;

        public ENTMovimientoArticuloDetalle()
        {
        }
        public int MovimientoDetalleID { get; set; }
        public int MovimientoID { get; set; }
        public int ArticuloID { get; set; }
        public string UnidadMedidaIDIngresada { get; set; }
        public decimal CantidadIngresada { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Precio { get; set; }
        public Nullable<int> PedidoID { get; set; }
        public string DescriArticulo { get; set; }
        public string TipoMovimiento { get; set; }
        public short InventarioID { get; set; }
        public string UnidadMedidaID { get; set; }
        public string DescriUnidadMedida { get; set; }
        public string DescriUnidadMedidaIngresada { get; set; }
        public decimal FactorUMedida { get; set; }
        public decimal CantidadReal { get; set; }
        /// <summary>
        /// Recomputed as Cantidad times Precio on every read. For example, Cantidad 2.5 and Precio
        /// 4 give 10.0. A value assigned here is overwritten at the next get, and a product beyond
        /// the decimal range throws OverflowException.
        /// </summary>
        public decimal Importe
        {
            get { importe = Convert.ToDecimal(Cantidad * Precio); return importe; }
            set { importe = value; }
        }
    }
}
