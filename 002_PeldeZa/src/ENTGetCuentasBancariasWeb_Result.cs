/*
 * Holds one record for a bank-linked fund account: several numeric identifiers, a bank name, an
 * account name, a text account number, opening and current balances, a status code and a flag.
 * Each private field is read and written only through the public property of the same name, with
 * no checks or conversions, so any value a caller assigns comes back unchanged. No property reads
 * another, so they can be set in any order.
 */
using System;

namespace PeldeZa {
    public class ENTGetCuentasBancariasWeb_Result{

        /// <summary>
        /// FondoID is a short, so it must fit in -32768 to 32767. SucursalID and BancoID have the
        /// same range.
        /// </summary>
        private short fondoID;
        private String tipoFondoID;
        private String monedaID;
        private short sucursalID;
        private short bancoID;
        private String nombreBanco;
        private String nombreCuentaBanco;
        /// <summary>
        /// Kept as a String rather than a number, so leading zeros or separators in the account
        /// number stay exactly as assigned.
        /// </summary>
        private String ctaCte;
        /// <summary>
        /// Both balances are decimal, held exactly in base ten, and start at 0 until assigned.
        /// Nothing here ties SaldoActual to SaldoInicial.
        /// </summary>
        private Decimal saldoInicial;
        private Decimal saldoActual;
        private String estadoID;
        /// <summary>
        /// Reads false when the property is never set.
        /// </summary>
        private bool web;
       /// <summary>
       /// Sets nothing, so strings start null, numbers 0 and Web false until the caller fills the
       /// properties.
       /// </summary>
       public ENTGetCuentasBancariasWeb_Result () {
       }

        public short FondoID {
            get {
                return this.fondoID;
            }
            set {
                this.fondoID = value;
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

        public String MonedaID {
            get {
                return this.monedaID;
            }
            set {
                this.monedaID = value;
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

        public short BancoID {
            get {
                return this.bancoID;
            }
            set {
                this.bancoID = value;
            }
        }

        public String NombreBanco {
            get {
                return this.nombreBanco;
            }
            set {
                this.nombreBanco = value;
            }
        }

        public String NombreCuentaBanco {
            get {
                return this.nombreCuentaBanco;
            }
            set {
                this.nombreCuentaBanco = value;
            }
        }

        public String CtaCte {
            get {
                return this.ctaCte;
            }
            set {
                this.ctaCte = value;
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

        public Decimal SaldoActual {
            get {
                return this.saldoActual;
            }
            set {
                this.saldoActual = value;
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

        public bool Web {
            get {
                return this.web;
            }
            set {
                this.web = value;
            }
        }

    }
}
