/*
 * Holds one row of totals under three description texts: SaldoInicial, TotalIngreso, TotalEgreso,
 * MontoTotal, MontoEntregado and MontoSaldo as decimals, plus AfectaBanco and two comment strings.
 * Every amount is stored independently by a pass-through property and none is computed from the
 * others, so code that changes TotalIngreso must also update MontoTotal itself if it relies on
 * them agreeing. Unset amounts read 0m and unset strings read null.
 */
using System.Data.SqlClient;

namespace PeldeZa
{
    public class ENTGetCierreCajaTotalEstructuraResult
    {
        private string descriTipoFondo;
        private string descriMedioPago;
        private string descriMoneda;
        /// <summary>
        /// All four leading amounts start at 0m and accept any decimal, negatives included.
        /// </summary>
        private decimal saldoInicial;
        private decimal totalIngreso;
        private decimal totalEgreso;
        private decimal montoTotal;
        /// <summary>
        /// A string rather than a bool, so any text is accepted and no allowed values are checked.
        /// </summary>
        private string afectaBanco;
        /// <summary>
        /// MontoEntregado and MontoSaldo are independent fields; setting MontoEntregado does not
        /// change MontoSaldo.
        /// </summary>
        private decimal montoEntregado;
        private decimal montoSaldo;
        /// <summary>
        /// Both comment strings default to null, not empty: concatenating null gives empty text,
        /// but calling a method such as Trim on it throws NullReferenceException.
        /// </summary>
        private string comentarioInicial;
        private string comentarioFinal;

        public ENTGetCierreCajaTotalEstructuraResult()
        {
        }

        public string DescriTipoFondo
        {
            get
            {
                return this.descriTipoFondo;
            }

            set
            {
                this.descriTipoFondo = value;
            }
        }

        public string DescriMedioPago
        {
            get
            {
                return this.descriMedioPago;
            }

            set
            {
                this.descriMedioPago = value;
            }
        }

        public string DescriMoneda
        {
            get
            {
                return this.descriMoneda;
            }

            set
            {
                this.descriMoneda = value;
            }
        }

        public decimal SaldoInicial
        {
            get
            {
                return this.saldoInicial;
            }

            set
            {
                this.saldoInicial = value;
            }
        }

        public decimal TotalIngreso
        {
            get
            {
                return this.totalIngreso;
            }

            set
            {
                this.totalIngreso = value;
            }
        }

        public decimal TotalEgreso
        {
            get
            {
                return this.totalEgreso;
            }

            set
            {
                this.totalEgreso = value;
            }
        }

        public decimal MontoTotal
        {
            get
            {
                return this.montoTotal;
            }

            set
            {
                this.montoTotal = value;
            }
        }

        public string AfectaBanco
        {
            get
            {
                return this.afectaBanco;
            }

            set
            {
                this.afectaBanco = value;
            }
        }

        public decimal MontoEntregado
        {
            get
            {
                return this.montoEntregado;
            }

            set
            {
                this.montoEntregado = value;
            }
        }

        public decimal MontoSaldo
        {
            get
            {
                return this.montoSaldo;
            }

            set
            {
                this.montoSaldo = value;
            }
        }

        public string ComentarioInicial
        {
            get
            {
                return this.comentarioInicial;
            }

            set
            {
                this.comentarioInicial = value;
            }
        }

        public string ComentarioFinal
        {
            get
            {
                return this.comentarioFinal;
            }

            set
            {
                this.comentarioFinal = value;
            }
        }
    }
}
