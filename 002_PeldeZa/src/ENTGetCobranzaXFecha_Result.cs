/*
 * Holds one row of six values: two descriptive strings, a document series and number, a date and a
 * decimal amount. Each value is a plain get/set property over a private field. Nothing is
 * validated, derived or linked, so callers can fill and read the properties in any order.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// The setters store values unchanged, so null strings or a negative MontoTotal pass through
    /// exactly as given.
    /// </summary>
    public class ENTGetCobranzaXFecha_Result
    {
        private string _decriTipoCobranza;
        private string _decriTipoDocumento;
        private string _serieDoc;
        private string _numeroDoc;
        /// <summary>
        /// This is not nullable, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _fechaCobranza;
        /// <summary>
        /// A decimal keeps exact base-10 digits, so an amount such as 10.10 reads back as 10.10
        /// with no binary rounding.
        /// </summary>
        private decimal _montoTotal;

        public ENTGetCobranzaXFecha_Result()
        {
        }

        public string DecriTipoCobranza
        {
            get
            {
                return _decriTipoCobranza;
            }
            set
            {
                _decriTipoCobranza = value;
            }
        }
        public string DecriTipoDocumento
        {
            get
            {
                return _decriTipoDocumento;
            }
            set
            {
                _decriTipoDocumento = value;
            }
        }
        public string SerieDoc
        {
            get
            {
                return _serieDoc;
            }
            set
            {
                _serieDoc = value;
            }
        }
        public string NumeroDoc
        {
            get
            {
                return _numeroDoc;
            }
            set
            {
                _numeroDoc = value;
            }
        }
        public System.DateTime FechaCobranza
        {
            get
            {
                return _fechaCobranza;
            }
            set
            {
                _fechaCobranza = value;
            }
        }
        public decimal MontoTotal
        {
            get
            {
                return _montoTotal;
            }
            set
            {
                _montoTotal = value;
            }
        }
    }
}
