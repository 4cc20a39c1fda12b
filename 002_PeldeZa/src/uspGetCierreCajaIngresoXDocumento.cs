/*
 * Holds one income line grouped by document, with a description, a document-number range and an
 * amount, as a plain mutable object.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCierreCajaIngresoXDocumento
    {
        private string _descripcion;
        /// <summary>
        /// The minimum and maximum document numbers are strings. The class does not compare them or
        /// require the minimum to sort before the maximum.
        /// </summary>
        private string _nroDocMinimo;
        private string _nroDocMaximo;
        private decimal _montoIngreso;

        public string Descripcion { get => _descripcion; set => _descripcion = value; }

        public string NroDocMinimo { get => _nroDocMinimo; set => _nroDocMinimo = value; }

        public string NroDocMaximo { get => _nroDocMaximo; set => _nroDocMaximo = value; }

        public decimal MontoIngreso { get => _montoIngreso; set => _montoIngreso = value; }
    }
}
