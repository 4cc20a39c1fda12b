/*
 * Gathers scheduling values, descriptive names and course placement for one entry into a single
 * object of get/set properties. Each property is backed by a private field and stores its value
 * unchanged. No property is computed from another: names such as NombreDocente or NombreAula sit
 * next to their IDs without any lookup, so keeping them consistent is up to the caller. Some type
 * widths differ from the neighbouring classes, for example PlanEstudiosID is int here, which
 * matters when copying values between them.
 */
using System;

namespace PeldeZa
{
    public class uspGetAgendaInformacion
    {

        /// <summary>
        /// The parameterless constructor sets nothing. Numbers start at 0, TimeSpan fields at
        /// TimeSpan.Zero, and the three nullable dates and all strings at null.
        /// </summary>
        public uspGetAgendaInformacion()
        {
        }

        /// <summary>
        /// The three leading IDs are int. AgendaDetalleID and AgendaDetalleDiaID match the Int32
        /// fields of uspGetAgendaDetalleDiaXDocente, while AgendaID appears in neither of the other
        /// classes.
        /// </summary>
        private int agendaDetalleID;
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
        private int agendaDetalleDiaID;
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
        private int agendaID;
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
        private System.Int16 periodoID;
        public System.Int16 PeriodoID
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
        /// <summary>
        /// SemanaID and SesionID are Byte and hold 0 to 255.
        /// </summary>
        private System.Byte semanaID;
        public System.Byte SemanaID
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
        private System.Byte sesionID;
        public System.Byte SesionID
        {
            get
            {
                return this.sesionID;
            }
            set
            {
                this.sesionID = value;
            }
        }
        /// <summary>
        /// AulaID and MateriaID are Int16, while TemaID below is int. A TemaID over 32767 therefore
        /// fits, but an AulaID of that size does not.
        /// </summary>
        private System.Int16 aulaID;
        public System.Int16 AulaID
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
        private System.Int16 materiaID;
        public System.Int16 MateriaID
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
        private int temaID;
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
        /// <summary>
        /// TipoTemaID is a string even though TemaID is numeric, and the two are not checked
        /// against each other.
        /// </summary>
        private string tipoTemaID;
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
        private int docenteID;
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
        /// <summary>
        /// Fecha is a nullable DateTime. Test HasValue before using Value, which throws
        /// InvalidOperationException when the field is null.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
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
        
        private string referencia;
        public string Referencia
        {
            get
            {
                return this.referencia;
            }
            set
            {
                this.referencia = value;
            }
        }
        private string observaciones;
        public string Observaciones
        {
            get
            {
                return this.observaciones;
            }
            set
            {
                this.observaciones = value;
            }
        }
        private string nombrePeriodo;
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
       /// <summary>
       /// NombreDocente is independent of DocenteID; setting the ID does not change the name.
       /// </summary>
       private string nombreDocente;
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
        private string nombreMateria;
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

        private string nombreTema;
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

        private string nombreAula;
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
        private string direccionAula;
        public string DireccionAula
        {
            get
            {
                return this.direccionAula;
            }
            set
            {
                this.direccionAula = value;
            }
        }
        /// <summary>
        /// CantSemanas and CantHoras are byte counts, so neither can be negative and each tops out
        /// at 255. A count of 300 does not fit.
        /// </summary>
        private byte cantSemanas;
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
        /// <summary>
        /// FechaInicio and FechaFin are both nullable and have no check between them. Either may be
        /// null on its own, and nothing ensures FechaInicio comes before FechaFin.
        /// </summary>
        private System.Nullable<System.DateTime> fechaInicio;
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

        private System.Nullable<System.DateTime> fechaFin;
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
        private byte cantHoras;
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
        /// <summary>
        /// PlanEstudiosID is int here, but uspGetAgendaDetalleDiaXDocente stores it as Int16. An
        /// unchecked cast of 40000 becomes -25536 there.
        /// </summary>
        private int planEstudiosID;
        public int PlanEstudiosID
        {
            get
            {
                return this.planEstudiosID;
            }
            set
            {
                this.planEstudiosID = value;
            }
        }
        /// <summary>
        /// CarreraID uses short, the same as Int16 in uspGetAgendaDetalleDiaLog, so values pass
        /// between the two classes without casts.
        /// </summary>
        private short carreraID;
        public short CarreraID
        {
            get
            {
                return this.carreraID;
            }
            set
            {
                this.carreraID = value;
            }
        }
        private byte semestreID;
        public byte SemestreID
        {
            get
            {
                return this.semestreID;
            }
            set
            {
                this.semestreID = value;
            }
        }
        /// <summary>
        /// TurnoID is a byte and NombreTurno a string, and like the other ID and name pairs they
        /// are not linked.
        /// </summary>
        private byte turnoID;
        public byte TurnoID
        {
            get
            {
                return this.turnoID;
            }
            set
            {
                this.turnoID = value;
            }
        }
        private string nombreTurno;
        public string NombreTurno
        {
            get
            {
                return this.nombreTurno;
            }
            set
            {
                this.nombreTurno = value;
            }
        }

        /// <summary>
        /// SeccionID is a string, as in uspGetAgendaDetalleDiaLog, so an unset value is null rather
        /// than 0.
        /// </summary>
        private string seccionID;
        public string SeccionID
        {
            get
            {
                return this.seccionID;
            }
            set
            {
                this.seccionID = value;
            }
        }

        /// <summary>
        /// PlanEstudiosDetalleID is int, matching uspGetAgendaDetalleDiaXDocente.
        /// </summary>
        private int planEstudiosDetalleID;
        public int PlanEstudiosDetalleID
        {
            get
            {
                return this.planEstudiosDetalleID;
            }
            set
            {
                this.planEstudiosDetalleID = value;
            }
        }
        private string nombreCarrera;
        public string NombreCarrera
        {
            get
            {
                return this.nombreCarrera;
            }
            set
            {
                this.nombreCarrera = value;
            }
        }
        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan values with no ordering check. With 14:00 and 15:30
        /// the span HoraFin minus HoraInicio is 01:30, and swapping them gives -01:30.
        /// </summary>
        private System.TimeSpan horaInicio;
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
        private System.TimeSpan horaFin;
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
        /// <summary>
        /// Receso is a string that no logic in this class reads or sets.
        /// </summary>
        private string receso;
        public string Receso
        {
            get
            {
                return this.receso;
            }
            set
            {
                this.receso = value;
            }
        }

    }
}
