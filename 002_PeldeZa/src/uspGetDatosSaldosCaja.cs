/*
 * Holds one record keyed by CajaID, TipoFondoID, MedioPagoID and MonedaID, each paired with a
 * Descri text. It also carries the FechaProceso date, seven decimal amounts, two comment strings,
 * PersonaID, SucursalID and EstadoID. Every property passes a private field through unchanged, so
 * none of the amounts is computed from the others. Callers set each one after the empty
 * constructor runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetDatosSaldosCaja
    {
        /// <summary>
        /// CajaID and SucursalID are Int16, limited to -32768 to 32767, while OrdenTipoFondo and
        /// PersonaID are Int32.
        /// </summary>
        private Int16 cajaID;
        private Int32 ordenTipoFondo;
        private String tipoFondoID;
        private String descriTipoFondo;
        private Int16 medioPagoID;
        private String descriMedioPago;
        private String monedaID;
        private String descriMoneda;
        /// <summary>
        /// FechaProceso is a plain DateTime, unlike the nullable dates in the other classes. An
        /// unset value reads as DateTime.MinValue rather than null, so a check for a missing date
        /// must compare against that value.
        /// </summary>
        private System.DateTime fechaProceso;
        private decimal saldoInicial;
        /// <summary>
        /// SaldoFinal is stored, not calculated. With SaldoInicial 100, TotalIngresos 50 and
        /// TotalEgresos 30, the object holds whatever SaldoFinal was assigned, even if it is not
        /// 120, because no property relates them.
        /// </summary>
        private decimal saldoFinal;
        private decimal totalIngresos;
        private decimal totalEgresos;
        private decimal montoEntregado;
        private decimal montoSaldo;
        private String comentarioInicial;
        private String comentarioFinal;
        private String descriEstado;
        /// <summary>
        /// TipoCambio is a decimal defaulting to 0, so multiplying an amount by an unset TipoCambio
        /// yields 0 rather than an error.
        /// </summary>
        private decimal tipoCambio;
        private Int32 personaID;
        private Int16 sucursalID;
        /// <summary>
        /// EstadoID is a String kept beside the DescriEstado text, and the two are set
        /// independently.
        /// </summary>
        private String estadoID;

        public uspGetDatosSaldosCaja()
        {
        }

        public Int16 CajaID
        {
            get { return cajaID; }
            set { cajaID = value; }
        }

        public Int32 OrdenTipoFondo
        {
            get { return ordenTipoFondo; }
            set { ordenTipoFondo = value; }
        }

        public String TipoFondoID
        {
            get { return tipoFondoID; }
            set { tipoFondoID = value; }
        }

        public String DescriTipoFondo
        {
            get { return descriTipoFondo; }
            set { descriTipoFondo = value; }
        }

        public Int16 MedioPagoID
        {
            get { return medioPagoID; }
            set { medioPagoID = value; }
        }

        public String DescriMedioPago
        {
            get { return descriMedioPago; }
            set { descriMedioPago = value; }
        }

        public String MonedaID
        {
            get { return monedaID; }
            set { monedaID = value; }
        }

        public String DescriMoneda
        {
            get { return descriMoneda; }
            set { descriMoneda = value; }
        }

        public System.DateTime FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }

        public decimal SaldoInicial
        {
            get { return saldoInicial; }
            set { saldoInicial = value; }
        }

        public decimal SaldoFinal
        {
            get { return saldoFinal; }
            set { saldoFinal = value; }
        }

        public decimal TotalIngresos
        {
            get { return totalIngresos; }
            set { totalIngresos = value; }
        }

        public decimal TotalEgresos
        {
            get { return totalEgresos; }
            set { totalEgresos = value; }
        }

        public decimal MontoEntregado
        {
            get { return montoEntregado; }
            set { montoEntregado = value; }
        }

        public decimal MontoSaldo
        {
            get { return montoSaldo; }
            set { montoSaldo = value; }
        }

        public String ComentarioInicial
        {
            get { return comentarioInicial; }
            set { comentarioInicial = value; }
        }

        public String ComentarioFinal
        {
            get { return comentarioFinal; }
            set { comentarioFinal = value; }
        }

        public String DescriEstado
        {
            get { return descriEstado; }
            set { descriEstado = value; }
        }

        public decimal TipoCambio
        {
            get { return tipoCambio; }
            set { tipoCambio = value; }
        }

        public Int32 PersonaID
        {
            get { return personaID; }
            set { personaID = value; }
        }

        public Int16 SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }

        public String EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
    }
}
