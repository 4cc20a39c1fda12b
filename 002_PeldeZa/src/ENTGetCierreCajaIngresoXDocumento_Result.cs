/*
 * Holds a Descripcion, a NroDocMinimo and NroDocMaximo pair and a decimal MontoIngreso, each kept
 * in a private field and returned as set.
 */
using System.Data.SqlClient;


namespace PeldeZa
{
   public class ENTGetCierreCajaIngresoXDocumento_Result
    {
        private string descripcion;
        /// <summary>
        /// Both bounds are strings, so any text comparison goes by characters, e.g. "9" sorts after
        /// "10" ordinally; the class itself never compares them or checks their order.
        /// </summary>
        private string nroDocMinimo;
        private string nroDocMaximo;
        /// <summary>
        /// Stored without rounding or sign checks.
        /// </summary>
        private decimal montoIngreso;

        public ENTGetCierreCajaIngresoXDocumento_Result()
        {
        }

        public string Descripcion
        {
            get
            {
                return this.descripcion;
            }

            set
            {
                this.descripcion = value;
            }
        }

        public string NroDocMinimo
        {
            get
            {
                return this.nroDocMinimo;
            }

            set
            {
                this.nroDocMinimo = value;
            }
        }

        public string NroDocMaximo
        {
            get
            {
                return this.nroDocMaximo;
            }

            set
            {
                this.nroDocMaximo = value;
            }
        }

        public decimal MontoIngreso
        {
            get
            {
                return this.montoIngreso;
            }

            set
            {
                this.montoIngreso = value;
            }
        }
    }
}
