/*
 * Holds one MovimientoArticulo header and its MovimientoArticuloDetalle lines as plain fields
 * behind get/set properties that never validate. Related records appear only as numeric keys such
 * as PedidoID, EgresoID, DespachoID, ProveedorClienteID, InventarioID and AlmacenID, so an unset
 * key reads 0. The constructor starts the detail list empty. Each line carries its own
 * MovimientoID and PedidoID, and nothing here copies those from the header, so callers must set
 * them to match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class MovimientoArticulo
    {
        #region Atributos

        private int movimientoId;
        private string tipoMovimientoId;
        private byte motivoMovimientoId;
        private int pedidoId;
        private int egresoId;
        private int proveedorClienteId;
        private Int16 tipoDocumentoId;
        /// <summary>
        /// Serie and Numero are stored as separate fields. Nothing checks that the pair is unique
        /// or that Numero is positive.
        /// </summary>
        private string serie;
        private int numero;
        /// <summary>
        /// FechaDocumento and FechaProceso are nullable and start null, unlike FechaAlta and
        /// FechaUltMod, which start at DateTime.MinValue.
        /// </summary>
        private DateTime? fechaDocumento;
        private DateTime? fechaProceso;
        /// <summary>
        /// InventarioID and AlmacenID are Int16, so they hold at most 32767. An unchecked cast of a
        /// larger int wraps: an int variable holding 32768 becomes -32768.
        /// </summary>
        private Int16 inventarioId;
        private Int16 almacenId;
        private string observaciones;
        private int despachoId;
        private string estadoId;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaId;
        private int usuarioModId;
        private Int16 sucursalId;
        private string empresaId;
        /// <summary>
        /// The setter accepts any list, including null, so the empty list from the constructor is
        /// only a default.
        /// </summary>
        private List<MovimientoArticuloDetalle> movimientoArticuloDetalle;

        #endregion

        public MovimientoArticulo()
        { MovimientoArticuloDetalle = new List<MovimientoArticuloDetalle>(); }
       #region Propiedades
        public int MovimientoID
        { get { return movimientoId; } set { movimientoId = value; } }
        public string TipoMovimientoID
        { get { return tipoMovimientoId; } set { tipoMovimientoId = value; } }
        public byte MotivoMovimientoID
        { get { return motivoMovimientoId; } set { motivoMovimientoId = value; } }
        public int PedidoID
        { get { return pedidoId; } set { pedidoId = value; } }
        public int EgresoID
        { get { return egresoId; } set { egresoId = value; } }
        public int ProveedorClienteID
        { get { return proveedorClienteId; } set { proveedorClienteId = value; } }
        public Int16 TipoDocumentoID
        { get { return tipoDocumentoId; } set { tipoDocumentoId = value; } }
        public string Serie
        { get { return serie; } set { serie = value; } }
        public int Numero
        { get { return numero; } set { numero = value; } }
        public DateTime? FechaDocumento
        { get { return fechaDocumento; } set { fechaDocumento = value; } }
        public DateTime? FechaProceso
        { get { return fechaProceso; } set { fechaProceso = value; } }
        public Int16 InventarioID
        { get { return inventarioId; } set { inventarioId = value; } }
        public Int16 AlmacenID
        { get { return almacenId; } set { almacenId = value; } }
        public string Observaciones
        { get { return observaciones; } set { observaciones = value; } }
        public int DespachoID
        { get { return despachoId; } set { despachoId = value; } }
        public string EstadoID
        { get { return estadoId; } set { estadoId = value; } }
        public DateTime FechaAlta
        { get { return fechaAlta; } set { fechaAlta = value; } }
        public DateTime FechaUltMod
        { get { return fechaUltMod; } set { fechaUltMod = value; } }
        public int UsuarioAltaID
        { get { return usuarioAltaId; } set { usuarioAltaId = value; } }
        public int UsuarioModID
        { get { return usuarioModId; } set { usuarioModId = value; } }
        public Int16 SucursalID
        { get { return sucursalId; } set { sucursalId = value; } }
        public string EmpresaID
        { get { return empresaId; } set { empresaId = value; } }

        public List<MovimientoArticuloDetalle> MovimientoArticuloDetalle
        { get { return movimientoArticuloDetalle; } set { movimientoArticuloDetalle = value; } }
        #endregion
    }
}
