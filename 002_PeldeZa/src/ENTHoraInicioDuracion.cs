/*
 * Holds a start date and time with an integer duration.
 */
using System;

namespace PeldeZa
{
    public class ENTHoraInicioDuracion
    {
        public DateTime FechaHoraInicio { get; set; }
        public int Duracion { get; set; }
    }
}
