/*
 * Holds one Feriado entry: an optional date, a SesionID, a MotivoFeriado text, an EstadoSesionID
 * code, a start and end TimeSpan, and SucursalID and EmpresaID keys. Every property stores its
 * value unchanged.
 */
using System;

namespace PeldeZa
{
    public class Feriado
    {
        /// <summary>
        /// Nullable, so an entry can exist with no date. It starts as null, not DateTime.MinValue.
        /// </summary>
        private DateTime ?fechaFeriado;
        private byte sesionID;
        private string motivoFeriado;
        private string estadoSesionID;
        /// <summary>
        /// HoraInicio and HoraFin start at TimeSpan.Zero, so an unset pair reads as 00:00 to 00:00.
        /// Nothing checks that HoraFin is later than HoraInicio.
        /// </summary>
        private TimeSpan horaInicio;
        private TimeSpan horaFin;
        private short sucursalID;
        private string empresaID;

        public Feriado() { }

        public DateTime ?FechaFeriado
        {
            get { return fechaFeriado; }
            set { fechaFeriado = value; }
        }
     
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }
       
        public string MotivoFeriado
        {
            get { return motivoFeriado; }
            set { motivoFeriado = value; }
        }
       
        public string EstadoSesionID
        {
            get { return estadoSesionID; }
            set { estadoSesionID = value; }
        }
      
        public TimeSpan HoraInicio
        {
            get { return horaInicio; }
            set { horaInicio = value; }
        }
      
        public TimeSpan HoraFin
        {
            get { return horaFin; }
            set { horaFin = value; }
        }
       
        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
       
        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }

    }
}
