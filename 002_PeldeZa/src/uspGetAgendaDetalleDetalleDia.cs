/*
 * Holds one flat record combining period values, one week's detail values, a day entry with
 * docente, materia, tema and aula values, and a date with start and end times. Every property just
 * reads or writes its own private field, and none derives, validates or compares anything. The
 * record is therefore only as consistent as the code that fills it. Numeric fields default to 0,
 * strings and the three nullable dates to null, and the two TimeSpan fields to TimeSpan.Zero.
 */
namespace PeldeZa
{
    public class uspGetAgendaDetalleDetalleDia
    {
        private int agendaID;
        private short periodoID;
        private string nombrePeriodo;
        private byte cantSemanas;
        /// <summary>
        /// AgendaDetalleDiaID and AgendaDetalleID are separate int fields, and nothing checks that
        /// the day entry belongs to the detail it is stored with.
        /// </summary>
        private int agendaDetalleDiaID;
        private int docenteID;
        private string nombreDocente;
        private short materiaID;
        private string nombreMateria;
        private int temaID;
        /// <summary>
        /// TipoTemaID is a string, unlike the numeric ID fields, so matching on it uses text
        /// equality and it may be null.
        /// </summary>
        private string tipoTemaID;
        private string nombreTema;
        private int agendaDetalleID;
        private byte semanaID;
        private System.Nullable<System.DateTime> fechaInicio;
        private System.Nullable<System.DateTime> fechaFin;
        /// <summary>
        /// Fecha is nullable and set apart from FechaInicio and FechaFin. Nothing requires it to
        /// fall inside that range, and reading Fecha.Value while it is null throws
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        /// <summary>
        /// TimeSpan carries no date, so an unset HoraInicio reads as 00:00:00, the same as a real
        /// midnight value. TimeSpan also allows negative values or values over 24 hours, and no
        /// setter here limits them.
        /// </summary>
        private System.TimeSpan horaInicio;
        /// <summary>
        /// HoraFin is not checked against HoraInicio. If both are set, subtracting them gives the
        /// length: 10:30 minus 08:00 gives 02:30, and a HoraFin earlier than HoraInicio gives a
        /// negative span.
        /// </summary>
        private System.TimeSpan horaFin;
        /// <summary>
        /// AulaID is a non-nullable short, so it reads 0 when unset and cannot express a missing
        /// aula as null.
        /// </summary>
        private short aulaID;
        private string nombreAula;
        public uspGetAgendaDetalleDetalleDia()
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
        public int AgendaDetalleDiaID
        {
            get
            {
                return this.agendaDetalleDiaID;
            }
            set
            {
                this.agendaDetalleDiaID = value;
            }
        }
        public int DocenteID
        {
            get
            {
                return this.docenteID;
            }
            set
            {
                this.docenteID = value;
            }
        }
        public string NombreDocente
        {
            get
            {
                return this.nombreDocente;
            }
            set
            {
                this.nombreDocente = value;
            }
        }
        public short MateriaID
        {
            get
            {
                return this.materiaID;
            }
            set
            {
                this.materiaID = value;
            }
        }
        public string NombreMateria
        {
            get
            {
                return this.nombreMateria;
            }
            set
            {
                this.nombreMateria = value;
            }
        }
        public int TemaID
        {
            get
            {
                return this.temaID;
            }
            set
            {
                this.temaID = value;
            }
        }
        public string TipoTemaID
        {
            get
            {
                return this.tipoTemaID;
            }
            set
            {
                this.tipoTemaID = value;
            }
        }
        public string NombreTema
        {
            get
            {
                return this.nombreTema;
            }
            set
            {
                this.nombreTema = value;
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
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                this.fecha = value;
            }
        }
        public System.TimeSpan HoraInicio
        {
            get
            {
                return this.horaInicio;
            }
            set
            {
                this.horaInicio = value;
            }
        }
        public System.TimeSpan HoraFin
        {
            get
            {
                return this.horaFin;
            }
            set
            {
                this.horaFin = value;
            }
        }
        public short AulaID
        {
            get
            {
                return this.aulaID;
            }
            set
            {
                this.aulaID = value;
            }
        }
        public string NombreAula
        {
            get
            {
                return this.nombreAula;
            }
            set
            {
                this.nombreAula = value;
            }
        }
    }
}
