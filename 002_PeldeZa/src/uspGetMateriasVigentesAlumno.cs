/*
 * Bundles nineteen values for a single record into properties whose getters return, and whose
 * setters overwrite, one private field each, with no checks, events or derived values. The three
 * date fields are nullable DateTime, so callers must handle an absent value; the identifiers are
 * short, byte or int and the rest are strings. Properties can be assigned in any order, and the
 * parameterless constructor leaves every field at its type's default.
 */
using System;

namespace PeldeZa
{
	public class uspGetMateriasVigentesAlumno
	{
		private short periodoID;

		private short carreraID;

		private byte semestreID;

		private short materiaID;

		private byte turnoID;

		private string seccionID;

		/// <summary>
		/// PlanEstudiosID is int while the other numeric identifiers are short or byte; an int
		/// above 32767 cannot go into a short property without an explicit cast, which wraps it.
		/// </summary>
		private int planEstudiosID;

		private string estadoIDMatricula;

		/// <summary>
		/// fechaInicio, fechaFin and fechaCierreGrupo are stored independently; no setter checks
		/// that FechaInicio comes before FechaFin.
		/// </summary>
		private DateTime? fechaInicio;

		private DateTime? fechaFin;

		private DateTime? fechaCierreGrupo;

		private string estadoMateriaID;

		private string modoEstudioID;

		private string nombrePeriodo;

		private string nombreCarrera;

		private string tituloModulo;

		private string nombreMateria;

		private string descriTurno;

		private string aliasSeccion;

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

		public string AliasSeccion
		{
			get
			{
				return this.aliasSeccion;
			}
			set
			{
				this.aliasSeccion = value;
			}
		}

		public string DescriTurno
		{
			get
			{
				return this.descriTurno;
			}
			set
			{
				this.descriTurno = value;
			}
		}

		public string EstadoIDMatricula
		{
			get
			{
				return this.estadoIDMatricula;
			}
			set
			{
				this.estadoIDMatricula = value;
			}
		}

		public DateTime? FechaCierreGrupo
		{
			get
			{
				return this.fechaCierreGrupo;
			}
			set
			{
				this.fechaCierreGrupo = value;
			}
		}

		/// <summary>
		/// Reading FechaFin.Value while it is null throws InvalidOperationException;
		/// GetValueOrDefault() returns DateTime.MinValue instead.
		/// </summary>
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

		public string EstadoMateriaID
		{
			get
			{
				return this.estadoMateriaID;
			}
			set
			{
				this.estadoMateriaID = value;
			}
		}

		public string ModoEstudioID
		{
			get
			{
				return this.modoEstudioID;
			}
			set
			{
				this.modoEstudioID = value;
			}
		}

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

		public string TituloModulo
		{
			get
			{
				return this.tituloModulo;
			}
			set
			{
				this.tituloModulo = value;
			}
		}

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

		/// <summary>
		/// Leaves the three nullable dates null, the numeric fields 0 and the strings null.
		/// </summary>
		public uspGetMateriasVigentesAlumno()
		{
		}
	}
}
