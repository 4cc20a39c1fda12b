/*
 * Holds one record of a caja's balances by fund type, payment medium and currency on a
 * FechaProceso. It carries opening and closing balances, income and outgoing totals, an amount
 * handed over and a remaining amount, plus an exchange rate, comments and status values. Every
 * property stores and returns its private field directly and none computes from another, so
 * SaldoFinal and MontoSaldo keep exactly what the caller assigns even when they disagree with the
 * other amounts. Callers fill the properties in any order after the parameterless constructor.
 */
using System;

namespace PeldeZa {
    public class ENTGetDatosSaldosCaja_Result{

        /// <summary>
        /// CajaID, MedioPagoID and SucursalID are short, so they hold only -32768 to 32767.
        /// </summary>
        private short cajaID;
        /// <summary>
        /// OrdenTipoFondo is a plain int that sits beside TipoFondoID. Nothing in this class sorts
        /// by it or checks it.
        /// </summary>
        private int ordenTipoFondo;
        private String tipoFondoID;
        /// <summary>
        /// Each Descri field is text paired with a code. The class does not keep a pair consistent,
        /// so changing a code leaves its description untouched.
        /// </summary>
        private String descriTipoFondo;
        private short medioPagoID;
        private String descriMedioPago;
        private String monedaID;
        private String descriMoneda;
        /// <summary>
        /// A plain DateTime, not nullable. When never set it reads as DateTime.MinValue rather than
        /// null, so an unset date cannot be told apart from that value.
        /// </summary>
        private DateTime fechaProceso;
        /// <summary>
        /// All amounts are decimal and start at 0, and no relation is enforced among them. With
        /// SaldoInicial 100, TotalIngresos 50 and TotalEgresos 30, SaldoFinal still returns
        /// whatever was assigned, not 120.
        /// </summary>
        private Decimal saldoInicial;
        private Decimal saldoFinal;
        private Decimal totalIngresos;
        private Decimal totalEgresos;
        private Decimal montoEntregado;
        private Decimal montoSaldo;
        /// <summary>
        /// The two comments are independent strings and both stay null until set.
        /// </summary>
        private String comentarioInicial;
        private String comentarioFinal;
        private String descriEstado;
        /// <summary>
        /// TipoCambio is stored as given and is not applied to any amount in this class. It
        /// defaults to 0, so a caller that multiplies by it before setting it gets 0.
        /// </summary>
        private Decimal tipoCambio;
        /// <summary>
        /// PersonaID is an int, so it is not bound by the short range of the other identifiers.
        /// </summary>
        private int personaID;
        private short sucursalID;
        private String estadoID;
       /// <summary>
       /// Initializes nothing, so strings are null, numbers 0 and FechaProceso DateTime.MinValue.
       /// </summary>
       public ENTGetDatosSaldosCaja_Result () {
       }

        public short CajaID {
            get {
                return this.cajaID;
            }
            set {
                this.cajaID = value;
            }
        }

        public int OrdenTipoFondo {
            get {
                return this.ordenTipoFondo;
            }
            set {
                this.ordenTipoFondo = value;
            }
        }

        public String TipoFondoID {
            get {
                return this.tipoFondoID;
            }
            set {
                this.tipoFondoID = value;
            }
        }

        public String DescriTipoFondo {
            get {
                return this.descriTipoFondo;
            }
            set {
                this.descriTipoFondo = value;
            }
        }

        public short MedioPagoID {
            get {
                return this.medioPagoID;
            }
            set {
                this.medioPagoID = value;
            }
        }

        public String DescriMedioPago {
            get {
                return this.descriMedioPago;
            }
            set {
                this.descriMedioPago = value;
            }
        }

        public String MonedaID {
            get {
                return this.monedaID;
            }
            set {
                this.monedaID = value;
            }
        }

        public String DescriMoneda {
            get {
                return this.descriMoneda;
            }
            set {
                this.descriMoneda = value;
            }
        }

        public DateTime FechaProceso {
            get {
                return this.fechaProceso;
            }
            set {
                this.fechaProceso = value;
            }
        }

        public Decimal SaldoInicial {
            get {
                return this.saldoInicial;
            }
            set {
                this.saldoInicial = value;
            }
        }

        public Decimal SaldoFinal {
            get {
                return this.saldoFinal;
            }
            set {
                this.saldoFinal = value;
            }
        }

        public Decimal TotalIngresos {
            get {
                return this.totalIngresos;
            }
            set {
                this.totalIngresos = value;
            }
        }

        public Decimal TotalEgresos {
            get {
                return this.totalEgresos;
            }
            set {
                this.totalEgresos = value;
            }
        }

        public Decimal MontoEntregado {
            get {
                return this.montoEntregado;
            }
            set {
                this.montoEntregado = value;
            }
        }

        public Decimal MontoSaldo {
            get {
                return this.montoSaldo;
            }
            set {
                this.montoSaldo = value;
            }
        }

        public String ComentarioInicial {
            get {
                return this.comentarioInicial;
            }
            set {
                this.comentarioInicial = value;
            }
        }

        public String ComentarioFinal {
            get {
                return this.comentarioFinal;
            }
            set {
                this.comentarioFinal = value;
            }
        }

        public String DescriEstado {
            get {
                return this.descriEstado;
            }
            set {
                this.descriEstado = value;
            }
        }

        public Decimal TipoCambio {
            get {
                return this.tipoCambio;
            }
            set {
                this.tipoCambio = value;
            }
        }

        public int PersonaID {
            get {
                return this.personaID;
            }
            set {
                this.personaID = value;
            }
        }

        public short SucursalID {
            get {
                return this.sucursalID;
            }
            set {
                this.sucursalID = value;
            }
        }

        public String EstadoID {
            get {
                return this.estadoID;
            }
            set {
                this.estadoID = value;
            }
        }

    }
}
