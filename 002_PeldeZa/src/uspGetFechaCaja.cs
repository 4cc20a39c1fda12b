/*
 * Pairs a non-nullable Fecha, which reads DateTime.MinValue until set, with an EstadoID string
 * through plain get/set properties.
 */
using System;

namespace PeldeZa
{
    public class uspGetFechaCaja
    {
        DateTime fecha;

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

    }
}
