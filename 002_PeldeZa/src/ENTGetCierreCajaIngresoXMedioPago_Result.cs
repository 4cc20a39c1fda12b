/*
 * Holds TipoFondoID, MonedaID and MedioPagoID with their three description texts, a TipoTasa text
 * and a decimal Monto, each behind a property that stores and returns the value unchanged. Ids and
 * descriptions are set separately and nothing keeps them matched.
 */
using System.Data.SqlClient;

namespace PeldeZa
{
   public  class ENTGetCierreCajaIngresoXMedioPago_Result
    {
        /// <summary>
        /// TipoFondoID and MonedaID are strings while MedioPagoID is a short, so two ids compare as
        /// text and one as a number, and an unset short reads 0 rather than null.
        /// </summary>
        private string tipoFondoID;
        private string monedaID;
        private short medioPagoID;
        private string descriTipoFondo;
        private string descriMedioPago;
        private string descriMoneda;
        /// <summary>
        /// Free text; the class restricts it to no set of values.
        /// </summary>
        private string tipoTasa;
        /// <summary>
        /// Keeps whatever decimal is set, including negatives and any scale; no rounding to a
        /// currency precision happens here.
        /// </summary>
        private decimal monto;

        public ENTGetCierreCajaIngresoXMedioPago_Result()
        {
        }

        public string TipoFondoID
        {
            get
            {
                return this.tipoFondoID;
            }

            set
            {
                this.tipoFondoID = value;
            }
        }

        public string MonedaID
        {
            get
            {
                return this.monedaID;
            }

            set
            {
                this.monedaID = value;
            }
        }

        public short MedioPagoID
        {
            get
            {
                return this.medioPagoID;
            }

            set
            {
                this.medioPagoID = value;
            }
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

        public string TipoTasa
        {
            get
            {
                return this.tipoTasa;
            }

            set
            {
                this.tipoTasa = value;
            }
        }

        public decimal Monto
        {
            get
            {
                return this.monto;
            }

            set
            {
                this.monto = value;
            }
        }
    }
}
