/*
 * Holds a series, a number and a reason as text plus an int IngresoID, behind pass-through
 * properties with no checks.
 */
using System;

namespace PeldeZa
{
    public class ENTNotaCredito
    {
        /// <summary>
        /// Series and number are strings, so any leading zeros or letters passed in are kept
        /// exactly. Nothing joins them into one value.
        /// </summary>
        private String serieNotaCredito;
        private String numeroNotaCredito;
        private String motivoNotaCredito;
        private int ingresoID;

        public ENTNotaCredito() { }

        public String SerieNotaCredito
        {
            get { return serieNotaCredito; }
            set { serieNotaCredito = value; }
        }

        public String NumeroNotaCredito
        {
            get { return numeroNotaCredito; }
            set { numeroNotaCredito = value; }
        }

        public String MotivoNotaCredito
        {
            get { return motivoNotaCredito; }
            set { motivoNotaCredito = value; }
        }

        public int IngresoID
        {
            get { return ingresoID; }
            set { ingresoID = value; }
        }
    }
}
