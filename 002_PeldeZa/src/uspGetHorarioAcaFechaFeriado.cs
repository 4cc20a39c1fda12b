/*
 * Carries the seven members of uspGetHorarioAcaFechaDetalle with matching types, plus
 * HorarioAcaFechaFeriadoID, SesionID, SesionFeriado, HoraInicio and HoraFin. Every property is a
 * bare get and set over its field. The class does not derive from uspGetHorarioAcaFechaDetalle, so
 * copying between them is done property by property.
 */
using System;
namespace PeldeZa
{
    public class uspGetHorarioAcaFechaFeriado
    {
        public uspGetHorarioAcaFechaFeriado()
        {
        }
        public int HorarioFechaDetalleID
        {
            get { return horarioFechaDetalleID; }
            set { horarioFechaDetalleID = value; }
        }
        public int HorarioAcaFechaFeriadoID
        {
            get { return horarioAcaFechaFeriadoID; }
            set { horarioAcaFechaFeriadoID = value; }
        }
        public short HorarioAcaID
        {
            get { return horarioAcaID; }
            set { horarioAcaID = value; }
        }
        public short GrupoFechaID
        {
            get { return grupoFechaID; }
            set { grupoFechaID = value; }
        }
        public Nullable<System.DateTime> Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }
        public short SemanaID
        {
            get { return semanaID; }
            set { semanaID = value; }
        }
        /// <summary>
        /// FeriadoSN and SesionFeriado are separate bools, both false by default. Setting one does
        /// not change the other.
        /// </summary>
        public bool FeriadoSN
        {
            get { return feriadoSN; }
            set { feriadoSN = value; }
        }
        public string MotivoFeriado
        {
            get { return motivoFeriado; }
            set { motivoFeriado = value; }
        }
        /// <summary>
        /// A byte, holding only 0 to 255.
        /// </summary>
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }
        public bool SesionFeriado
        {
            get { return sesionFeriado; }
            set { sesionFeriado = value; }
        }
        /// <summary>
        /// Both TimeSpans start at zero and accept any value, including negative spans or an end
        /// before the start, because the setters do no checking.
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
        /// <summary>
        /// Under the empty constructor, numbers and TimeSpans are zero, bools false, the string
        /// null and Fecha without a value.
        /// </summary>
        private int horarioFechaDetalleID;
        private int horarioAcaFechaFeriadoID;
        private short horarioAcaID;
        private short grupoFechaID;
        private Nullable<System.DateTime> fecha;
        private short semanaID;
        private bool feriadoSN;
        private string motivoFeriado;
        private byte sesionID;
        private bool sesionFeriado;
        private TimeSpan horaInicio;
        private TimeSpan horaFin;
    }
}
