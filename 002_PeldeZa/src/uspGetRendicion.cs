/*
 * Each private field has a property whose getter returns it and whose setter overwrites it without
 * checks. No property is derived from another, so amounts such as MontoTotal, MontoGastado,
 * MontoIgv and Importe keep whatever was last assigned, even when they disagree. PersonaID,
 * TipoDocumentoID, BancoID, TipoCambio, NroCheque, SerieDoc, NumeroDoc, FechaProceso, IncluyeIgv,
 * MontoTotal, MedioPagoID and EstadoID match uspGetRendicionIngresos by name and type.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Esta clase representa los resultados de usp_Get_Rendicion.
    /// </summary>
    public class uspGetRendicion
    {
        /// <summary>
        /// NroDocLocal is an int while SerieDoc and NumeroDoc are strings, so this number cannot
        /// keep leading zeros that the string fields would keep.
        /// </summary>
        private int nroDocLocal;
        private int personaID;
        private string proveedor;
        private short tipoDocumentoID;
        private string desTipoDocumento;
        /// <summary>
        /// BancoID is a string, unlike most IDs here, so it is null when unset, whereas the int and
        /// short IDs default to 0.
        /// </summary>
        private string bancoID;
        /// <summary>
        /// TipoCambio is decimal and defaults to 0, so multiplying an amount by it on an instance
        /// where it was never set gives 0 instead of, for example, 100 × 3.75 = 375.00.
        /// </summary>
        private decimal tipoCambio;
        private string nroCheque;
        private string serieDoc;
        private string numeroDoc;
        /// <summary>
        /// FechaProceso cannot be null and reads DateTime.MinValue when unset, while FechaSolicitud
        /// and FechaRendicion below are nullable and read null.
        /// </summary>
        private DateTime fechaProceso;
        /// <summary>
        /// EstadoIDRegistro and EstadoID are two separate string fields; setting one never changes
        /// the other.
        /// </summary>
        private string estadoIDRegistro;
        /// <summary>
        /// IncluyeIgv only records a flag; no property here adds MontoIgv to, or removes it from,
        /// MontoTotal or Importe based on it.
        /// </summary>
        private bool incluyeIgv;
        private decimal montoTotal;
        private int solicitudID;
        private DateTime? fechaSolicitud;
        private DateTime? fechaRendicion;
        /// <summary>
        /// MontoSolicitado and MontoGastado are stored independently and no balance between them is
        /// kept, so a difference such as 500 - 420 = 80 has to be computed by the caller.
        /// </summary>
        private decimal montoSolicitado;
        private decimal montoGastado;
        private string concepto;
        /// <summary>
        /// Moneda and DesMoneda are separate strings, and uspGetRendicionIngresos has MonedaID
        /// instead of a Moneda property, so copying by property name between the two classes will
        /// not match this field.
        /// </summary>
        private string moneda;
        private string desMoneda;
        private short medioPagoID;
        private string desEfecCheque;
        private string estadoID;
        private string desEstadoSol;
        /// <summary>
        /// IngresoDetalleID is not IngresoID: uspGetRendicionIngresos uses IngresoID, so the two
        /// classes share no key name for this value.
        /// </summary>
        private int ingresoDetalleID;
        private string conceptoID;
        private short cuentaID;
        private string desCuenta;
        private string descripcion;
        /// <summary>
        /// Cantidad is short, holding -32768 to 32767; an unchecked cast from a larger int wraps,
        /// for example (short)40000 becomes -25536.
        /// </summary>
        private short cantidad;
        private decimal montoIgv;
        /// <summary>
        /// MonACobrarPrecio, MontoCobrado and Importe are plain decimals with no link to Cantidad;
        /// nothing multiplies Cantidad by a price, so Importe is only what was assigned.
        /// </summary>
        private decimal monACobrarPrecio;
        private decimal montoCobrado;
        private decimal importe;

        public uspGetRendicion() { }

        public int NroDocLocal
        {
            get { return nroDocLocal; }
            set { nroDocLocal = value; }
        }

        public int PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public string Proveedor
        {
            get { return proveedor; }
            set { proveedor = value; }
        }

        public short TipoDocumentoID
        {
            get { return tipoDocumentoID; }
            set { tipoDocumentoID = value; }
        }

        public string DesTipoDocumento
        {
            get { return desTipoDocumento; }
            set { desTipoDocumento = value; }
        }

        public string BancoID
        {
            get { return bancoID; }
            set { bancoID = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        public string NroCheque
        {
            get { return nroCheque; }
            set { nroCheque = value; }
        }

        public string SerieDoc
        {
            get { return serieDoc; }
            set { serieDoc = value; }
        }

        public string NumeroDoc
        {
            get { return numeroDoc; }
            set { numeroDoc = value; }
        }

        public DateTime FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        public string EstadoIDRegistro
        {
            get { return estadoIDRegistro; }
            set { estadoIDRegistro = value; }
        }

        public bool IncluyeIgv
        {
            get { return incluyeIgv; }
            set { incluyeIgv = value; }
        }

        public decimal MontoTotal
        {
            get { return montoTotal; }
            set { montoTotal = value; }
        }

        public int SolicitudID
        {
            get { return solicitudID; }
            set { solicitudID = value; }
        }

        public DateTime? FechaSolicitud
        {
            get { return fechaSolicitud; }
            set { fechaSolicitud = value; }
        }

        public DateTime? FechaRendicion
        {
            get { return fechaRendicion; }
            set { fechaRendicion = value; }
        }

        public decimal MontoSolicitado
        {
            get { return montoSolicitado; }
            set { montoSolicitado = value; }
        }

        public decimal MontoGastado
        {
            get { return montoGastado; }
            set { montoGastado = value; }
        }

        public string Concepto
        {
            get { return concepto; }
            set { concepto = value; }
        }

        public string Moneda
        {
            get { return moneda; }
            set { moneda = value; }
        }

        public string DesMoneda
        {
            get { return desMoneda; }
            set { desMoneda = value; }
        }

        public short MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        public string DesEfecCheque
        {
            get { return desEfecCheque; }
            set { desEfecCheque = value; }
        }

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

        public string DesEstadoSol
        {
            get { return desEstadoSol; }
            set { desEstadoSol = value; }
        }

        public int IngresoDetalleID
        {
            get { return ingresoDetalleID; }
            set { ingresoDetalleID = value; }
        }

        public string ConceptoID
        {
            get { return conceptoID; }
            set { conceptoID = value; }
        }

        public short CuentaID
        {
            get { return cuentaID; }
            set { cuentaID = value; }
        }

        public string DesCuenta
        {
            get { return desCuenta; }
            set { desCuenta = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        public short Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        public decimal MontoIgv
        {
            get { return montoIgv; }
            set { montoIgv = value; }
        }

        public decimal MonACobrarPrecio
        {
            get { return monACobrarPrecio; }
            set { monACobrarPrecio = value; }
        }

        public decimal MontoCobrado
        {
            get { return montoCobrado; }
            set { montoCobrado = value; }
        }

        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }
    }
}
