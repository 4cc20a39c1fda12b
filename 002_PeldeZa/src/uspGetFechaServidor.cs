/*
 * Wraps one DateTime in a get/set property; if unset, it reads DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class uspGetFechaServidor
    {
        DateTime fechaServidor;

        public DateTime FechaServidor
        {
            get { return fechaServidor; }
            set { fechaServidor = value; }
        }

    }
}
