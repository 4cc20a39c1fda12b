/*
 * Holds one entry's values in plain get/set properties with no logic. FechaFeriado is nullable,
 * while HoraInicio and HoraFin are TimeSpan values that default to TimeSpan.Zero.
 */
using System;

namespace PeldeZa
{
    public class uspGetFeriadoAll
    {
        private int anio;

        public int Anio
        {
            get { return anio; }
            set { anio = value; }
        }

        /// <summary>
        /// NombreMes is stored as given and is not derived from FechaFeriado, so the two can
        /// disagree.
        /// </summary>
        private string nombreMes;

        public string NombreMes
        {
            get { return nombreMes; }
            set { nombreMes = value; }
        }

        private DateTime? fechaFeriado;

        public DateTime? FechaFeriado
        {
            get { return fechaFeriado; }
            set { fechaFeriado = value; }
        }

        /// <summary>
        /// byte, range 0 to 255, with no further check.
        /// </summary>
        private byte sesionID;

        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }

        private string motivoFeriado;

        public string MotivoFeriado
        {
            get { return motivoFeriado; }
            set { motivoFeriado = value; }
        }

        private string estadoSesionID;

        public string EstadoSesionID
        {
            get { return estadoSesionID; }
            set { estadoSesionID = value; }
        }

        /// <summary>
        /// Nothing checks that HoraFin is later than HoraInicio, or that either stays under 24
        /// hours.
        /// </summary>
        private TimeSpan horaInicio;

        public TimeSpan HoraInicio
        {
            get { return horaInicio; }
            set { horaInicio = value; }
        }

        private TimeSpan horaFin;

        public TimeSpan HoraFin
        {
            get { return horaFin; }
            set { horaFin = value; }
        }
    }
}
