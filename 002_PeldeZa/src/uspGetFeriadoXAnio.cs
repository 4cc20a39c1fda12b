/*
 * Holds the same members as uspGetFeriadoAll except Anio and NombreMes, in plain get/set
 * properties with no logic.
 */
using System;

namespace PeldeZa
{
    public class uspGetFeriadoXAnio
    {
        /// <summary>
        /// Nullable, so an entry without a date keeps null; read .Value only after checking
        /// HasValue.
        /// </summary>
        DateTime? fechaFeriado;

        public DateTime? FechaFeriado
        {
            get { return fechaFeriado; }
            set { fechaFeriado = value; }
        }

        byte sesionID;

        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }

        string motivoFeriado;

        public string MotivoFeriado
        {
            get { return motivoFeriado; }
            set { motivoFeriado = value; }
        }

        string estadoSesionID;

        public string EstadoSesionID
        {
            get { return estadoSesionID; }
            set { estadoSesionID = value; }
        }

        /// <summary>
        /// TimeSpan defaults to zero, and HoraFin is not checked against HoraInicio.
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
