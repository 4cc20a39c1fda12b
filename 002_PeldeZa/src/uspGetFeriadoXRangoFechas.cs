/*
 * Holds the same four properties, with the same types, as uspGetFeriadoXFecha, each a plain get
 * and set over a private field. The two classes are unrelated types, so moving data from one to
 * the other means copying each property.
 */
using System;
namespace PeldeZa
{
    public class uspGetFeriadoXRangoFechas
    {
        public uspGetFeriadoXRangoFechas()
        {
        }
        /// <summary>
        /// Either HasValue is false or it holds exactly the date assigned; no time part is
        /// stripped.
        /// </summary>
        public Nullable<System.DateTime> FechaFeriado
        {
            get { return fechaFeriado; }
            set { fechaFeriado = value; }
        }
        /// <summary>
        /// A byte, so only 0 to 255 fit; larger ints need an explicit cast.
        /// </summary>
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
        private Nullable<System.DateTime> fechaFeriado;
        private byte sesionID;
        private string motivoFeriado;
        private string estadoSesionID;
    }
}
