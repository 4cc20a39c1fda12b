/*
 * Holds one collection entry with its document series, number, date and total as a plain mutable
 * object. Each property reads and writes its own private field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetCobranzaXFecha
    {
        private string _decriTipoCobranza;
        private string _decriTipoDocumento;
        private string _serieDoc;
        private string _numeroDoc;
        /// <summary>
        /// Non-nullable, so a collection date that is never assigned reads as DateTime.MinValue.
        /// </summary>
        private DateTime _fechaCobranza;
        private decimal _montoTotal;

        public string DecriTipoCobranza { get => _decriTipoCobranza; set => _decriTipoCobranza = value; }

        public string DecriTipoDocumento { get => _decriTipoDocumento; set => _decriTipoDocumento = value; }

        public string SerieDoc { get => _serieDoc; set => _serieDoc = value; }

        public string NumeroDoc { get => _numeroDoc; set => _numeroDoc = value; }

        public DateTime FechaCobranza { get => _fechaCobranza; set => _fechaCobranza = value; }

        public decimal MontoTotal { get => _montoTotal; set => _montoTotal = value; }
    }
}
