/*
 * Carries one record that repeats period-level values (PeriodoID, NombrePeriodo, CantSemanas)
 * alongside one week's detail values (AgendaDetalleID, SemanaID, the dates, CantHoras and
 * NombreSemana). The properties only store and return their fields. The same period values may
 * therefore be copied into many instances with no link kept between them.
 */
namespace PeldeZa
{
    public class uspGetAgenda
    {
        /// <summary>
        /// AgendaID and AgendaDetalleID are separate int fields, and no relation between them is
        /// enforced.
        /// </summary>
        private int agendaID;
        private short periodoID;
        private string nombrePeriodo;
        /// <summary>
        /// CantSemanas and SemanaID are bytes (0 to 255). Nothing checks that SemanaID stays within
        /// CantSemanas, so SemanaID 20 with CantSemanas 16 is accepted.
        /// </summary>
        private byte cantSemanas;
        private int agendaDetalleID;
        private byte semanaID;
        /// <summary>
        /// The week's dates are nullable and independent of each other and of SemanaID; read .Value
        /// only after HasValue is true.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        /// <summary>
        /// CantHoras is a byte, so counts over 255 cannot be stored, and (byte)300 in an unchecked
        /// context becomes 44.
        /// </summary>
        private byte cantHoras;
        private string nombreSemana;
        public uspGetAgenda()
        {
        }
        public int AgendaID
        {
            get
            {
                return this.agendaID;
            }
            set
            {
                this.agendaID = value;
            }
        }
        public short PeriodoID
        {
            get
            {
                return this.periodoID;
            }
            set
            {
                this.periodoID = value;
            }
        }
        public string NombrePeriodo
        {
            get
            {
                return this.nombrePeriodo;
            }
            set
            {
                this.nombrePeriodo = value;
            }
        }
        public byte CantSemanas
        {
            get
            {
                return this.cantSemanas;
            }
            set
            {
                this.cantSemanas = value;
            }
        }
        public int AgendaDetalleID
        {
            get
            {
                return this.agendaDetalleID;
            }
            set
            {
                this.agendaDetalleID = value;
            }
        }
        public byte SemanaID
        {
            get
            {
                return this.semanaID;
            }
            set
            {
                this.semanaID = value;
            }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get
            {
                return this.fechaInicio;
            }
            set
            {
                this.fechaInicio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this.fechaFin;
            }
            set
            {
                this.fechaFin = value;
            }
        }
        public byte CantHoras
        {
            get
            {
                return this.cantHoras;
            }
            set
            {
                this.cantHoras = value;
            }
        }
        public string NombreSemana
        {
            get
            {
                return this.nombreSemana;
            }
            set
            {
                this.nombreSemana = value;
            }
        }
    }
}
