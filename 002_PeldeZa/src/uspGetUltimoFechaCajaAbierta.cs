/*
 * Wraps a single DateTime, FechaProceso, in a settable property; when never assigned it reads as
 * DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class uspGetUltimoFechaCajaAbierta
    {
        private DateTime _FechaProceso;
        public DateTime FechaProceso
        {
            get { return _FechaProceso; }
            set { _FechaProceso = value; }
        }
    }
}
