/*
 * Holds three description texts, a short CuentaID with its NombreCuenta, and a decimal
 * MontoTotalPagado, each stored in a private field and returned unchanged by its property, with no
 * validation or calculation.
 */
using System.Data.SqlClient;

namespace PeldeZa
{
    public class ENTGetCierreCajaEgresoXCuenta_Result
    {
        private string descriTipoFondo;
        private string descriMedioPago;
        private string descriMoneda;
        /// <summary>
        /// Short, so CuentaID stops at 32767; it has no null state, so an unset id reads 0.
        /// </summary>
        private short cuentaID;
        private string nombreCuenta;
        /// <summary>
        /// Stored exactly as given; the class does not sum, round or sign-check it, so a negative
        /// amount is kept as is.
        /// </summary>
        private decimal montoTotalPagado;

        public ENTGetCierreCajaEgresoXCuenta_Result()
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

        public short CuentaID
        {
            get
            {
                return this.cuentaID;
            }

            set
            {
                this.cuentaID = value;
            }
        }

        public string NombreCuenta
        {
            get
            {
                return this.nombreCuenta;
            }

            set
            {
                this.nombreCuenta = value;
            }
        }

        public decimal MontoTotalPagado
        {
            get
            {
                return this.montoTotalPagado;
            }

            set
            {
                this.montoTotalPagado = value;
            }
        }
    }
}
