/*
 * Holds thirteen values as plain properties, each reading and writing its own private field, so
 * nothing ties related values together. DiaID and NombreDia are set separately, so they can
 * disagree, and the same holds for TipoSesionID and NombreTipoSesion. An instance reports exactly
 * what was assigned.
 */
using System;
namespace PeldeZa
{
    public class uspGetHorarioAcaDetalle
    {
        public uspGetHorarioAcaDetalle()
        {
        }
        public int HorarioAcaDetalleID
        {
            get { return horarioAcaDetalleID; }
            set { horarioAcaDetalleID = value; }
        }
        public short HorarioAcaID
        {
            get { return horarioAcaID; }
            set { horarioAcaID = value; }
        }
        public string NombreHorario
        {
            get { return nombreHorario; }
            set { nombreHorario = value; }
        }
        /// <summary>
        /// FechaInicio and FechaFin are nullable and independent; either may lack a value, and
        /// their order is not checked.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }
        public Nullable<System.DateTime> FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }
        /// <summary>
        /// A byte, so only 0 to 255 are possible; SesionID below has the same range.
        /// </summary>
        public byte DiaID
        {
            get { return diaID; }
            set { diaID = value; }
        }
        public string NombreDia
        {
            get { return nombreDia; }
            set { nombreDia = value; }
        }
        public string TipoSesionID
        {
            get { return tipoSesionID; }
            set { tipoSesionID = value; }
        }
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }
        public string NombreTipoSesion
        {
            get { return nombreTipoSesion; }
            set { nombreTipoSesion = value; }
        }
        /// <summary>
        /// HoraInicio and HoraFin start as TimeSpan.Zero. A TimeSpan can be negative or longer than
        /// a day, and these setters accept such values, as well as an end earlier than the start.
        /// </summary>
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
        public string NombreSesion
        {
            get { return nombreSesion; }
            set { nombreSesion = value; }
        }
        private int horarioAcaDetalleID;
        private short horarioAcaID;
        private string nombreHorario;
        private Nullable<System.DateTime> fechaInicio;
        private Nullable<System.DateTime> fechaFin;
        private byte diaID;
        private string nombreDia;
        private string tipoSesionID;
        private byte sesionID;
        private string nombreTipoSesion;
        /// <summary>
        /// The empty constructor leaves both TimeSpans at zero, the strings null, the nullable
        /// dates empty and the numbers zero.
        /// </summary>
        private TimeSpan horaInicio;
        private TimeSpan horaFin;
        private string nombreSesion;
    }
}
