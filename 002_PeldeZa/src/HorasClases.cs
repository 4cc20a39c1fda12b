/*
 * Holds one class period as a mutable record: an identifier, start and end times of day, a text
 * field, and byte-sized session and shift identifiers. It has no logic beyond property access.
 */
using System;

namespace PeldeZa
{
    public class HorasClases
    {
        public HorasClases() { }
        private short horaID;
        public short HoraID
        {
            get { return horaID; }
            set { horaID = value; }
        }

        private TimeSpan horaInicio;
        public TimeSpan HoraInicio
        {
            get { return horaInicio; }
            set { horaInicio = value; }
        }

        /// <summary>
        /// Nothing here checks that HoraFin comes after HoraInicio: subtracting 08:00 from 08:45
        /// gives 00:45, while a swapped pair gives a negative TimeSpan.
        /// </summary>
        private TimeSpan horaFin;
        public TimeSpan HoraFin
        {
            get { return horaFin; }
            set { horaFin = value; }
        }

        private String receso;
        public String Receso
        {
            get { return receso; }
            set { receso = value; }
        }

        private byte sesionID;
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }

        private byte turnoID;
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
    }
}
