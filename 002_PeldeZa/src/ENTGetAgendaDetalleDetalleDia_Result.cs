/*
 * Holds one row of values joining numeric IDs, their name strings, week counters, dates and times,
 * each exposed by a property that stores and returns its private field unchanged. No field is
 * derived from another inside the class, so any agreement between IDs and names, or between dates
 * and times, depends on whoever fills the object. A new instance holds zero in numeric fields,
 * null in strings and nullable dates, and TimeSpan.Zero in both times.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAgendaDetalleDetalleDia_Result
    {   
        private int agendaID;
		private short periodoID;
		private string nombrePeriodo;
		/// <summary>
		/// byte caps cantSemanas at 255, and nothing here checks that semanaID stays within it.
		/// </summary>
		private byte cantSemanas;
		private int agendaDetalleDiaID;
		private int docenteID;
		private string nombreDocente;
		private short materiaID;
		private string nombreMateria;
		private int temaID;
		/// <summary>
		/// tipoTemaID is a string while temaID is an int, and the two are stored separately.
		/// </summary>
		private string tipoTemaID;
		private string nombreTema;
		private int agendaDetalleID;
		private byte semanaID;
		/// <summary>
		/// The three nullable dates start as null. Fecha is not checked against FechaInicio and
		/// FechaFin, so a row may hold any combination of them.
		/// </summary>
		private DateTime? fechaInicio;
		private DateTime? fechaFin;
		private DateTime? fecha;
		/// <summary>
		/// Plain TimeSpan, so an unset time reads as TimeSpan.Zero (00:00) and looks the same as a
		/// real midnight start. Nothing keeps horaFin after horaInicio.
		/// </summary>
		private TimeSpan horaInicio;
		private TimeSpan horaFin;
		/// <summary>
		/// short aulaID sits beside the nombreAula string with no link, so changing one does not
		/// change the other.
		/// </summary>
		private short aulaID;
		private string nombreAula;
		
        public ENTGetAgendaDetalleDetalleDia_Result()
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

		public DateTime? FechaInicio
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

		public DateTime? FechaFin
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

		public DateTime? Fecha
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

		public TimeSpan HoraInicio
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

		public TimeSpan HoraFin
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
