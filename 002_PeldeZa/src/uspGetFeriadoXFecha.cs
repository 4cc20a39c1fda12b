/*
 * Holds four values that a caller sets and reads back unchanged, because each property only reads
 * and writes its own private field with no checks.
 */
using System;
namespace PeldeZa
{
    public class uspGetFeriadoXFecha
    {
        public uspGetFeriadoXFecha()
        {
        }
        /// <summary>
        /// Nullable, so HasValue is false until a date is assigned; reading .Value while it is null
        /// throws InvalidOperationException.
        /// </summary>
        public Nullable<System.DateTime> FechaFeriado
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
        /// <summary>
        /// With the empty constructor, the two strings start as null and SesionID starts at zero.
        /// </summary>
        private Nullable<System.DateTime> fechaFeriado;
        private byte sesionID;
        private string motivoFeriado;
        private string estadoSesionID;
    }
}
