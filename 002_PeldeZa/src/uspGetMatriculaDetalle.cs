/*
 * Keeps one row in twenty-nine public properties, each a plain accessor over its own private field
 * with no validation or cross-field logic. Several values come in pairs, such as SemestreID with
 * SemestreIDMateria, TurnoID with TurnoIDMateria and SeccionID with SeccionIDMateria; each member
 * of a pair is stored separately and nothing keeps them equal. Unlike the nullable dates in the
 * other types, FechaMatricula is a plain DateTime, so an unset value reads as DateTime.MinValue
 * rather than null. Setting order does not matter, because no accessor reads another field.
 */
using System;

namespace PeldeZa
{
	public class uspGetMatriculaDetalle
	{
		/// <summary>
		/// MatriculaID and MatriculaDetalleID are both int and independent; no code here ties a
		/// detail identifier to its MatriculaID.
		/// </summary>
		private int matriculaID;

		private int matriculaDetalleID;

		private string condicionID;

		/// <summary>
		/// A byte holds 0 to 255; 256 needs an explicit cast, and unchecked it wraps to 0.
		/// </summary>
		private byte tipoMatriculaID;

		private string descripcionTipoMatricula;

		private int alumnoID;

		private short periodoID;

		private short carreraID;

		private string nombreCarrera;

		private byte semestreID;

		/// <summary>
		/// Same byte type as semestreID, so values copy between the pair without a cast.
		/// </summary>
		private byte semestreIDMateria;

		private byte turnoID;

		private byte turnoIDMateria;

		private string nombreTurno;

		private string seccionID;

		private string seccionIDMateria;

		/// <summary>
		/// Non-nullable, so code that must tell "not set" apart has to compare with
		/// DateTime.MinValue, the value it holds after construction.
		/// </summary>
		private DateTime fechaMatricula;

		private string estadoID;

		private string modoEstudioID;

		private string observaciones;

		private string nombrePersonaMatriculante;

		private short materiaID;

		private string nombreMateria;

		/// <summary>
		/// A decimal, so a price of 12.50 keeps both fraction digits exactly, and adding prices
		/// does not drift through binary rounding.
		/// </summary>
		private decimal precioMateria;

		private string estadoMateriaID;

		private string descipcionEstadoMateria;

		private string nombrePeriodo;

		private string titulo;

		private string tituloDetalle;

		private string aliasSeccion;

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

		public string CondicionID
		{
			get
			{
				return this.condicionID;
			}
			set
			{
				this.condicionID = value;
			}
		}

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

		public int AlumnoID
		{
			get
			{
				return this.alumnoID;
			}
			set
			{
				this.alumnoID = value;
			}
		}

		public string DescipcionEstadoMateria
		{
			get
			{
				return this.descipcionEstadoMateria;
			}
			set
			{
				this.descipcionEstadoMateria = value;
			}
		}

		public string DescripcionTipoMatricula
		{
			get
			{
				return this.descripcionTipoMatricula;
			}
			set
			{
				this.descripcionTipoMatricula = value;
			}
		}

		public string EstadoID
		{
			get
			{
				return this.estadoID;
			}
			set
			{
				this.estadoID = value;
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

		public DateTime FechaMatricula
		{
			get
			{
				return this.fechaMatricula;
			}
			set
			{
				this.fechaMatricula = value;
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

		public string NombrePersonaMatriculante
		{
			get
			{
				return this.nombrePersonaMatriculante;
			}
			set
			{
				this.nombrePersonaMatriculante = value;
			}
		}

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

		public int MatriculaDetalleID
		{
			get
			{
				return this.matriculaDetalleID;
			}
			set
			{
				this.matriculaDetalleID = value;
			}
		}

		public int MatriculaID
		{
			get
			{
				return this.matriculaID;
			}
			set
			{
				this.matriculaID = value;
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

		/// <summary>
		/// Accepts null, empty or text of any length; no trimming or length limit is applied.
		/// </summary>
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

		/// <summary>
		/// The setter accepts any decimal, including zero and negative values.
		/// </summary>
		public decimal PrecioMateria
		{
			get
			{
				return this.precioMateria;
			}
			set
			{
				this.precioMateria = value;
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

		public byte SemestreIDMateria
		{
			get
			{
				return this.semestreIDMateria;
			}
			set
			{
				this.semestreIDMateria = value;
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

		public string SeccionIDMateria
		{
			get
			{
				return this.seccionIDMateria;
			}
			set
			{
				this.seccionIDMateria = value;
			}
		}

		public string Titulo
		{
			get
			{
				return this.titulo;
			}
			set
			{
				this.titulo = value;
			}
		}

		public string TituloDetalle
		{
			get
			{
				return this.tituloDetalle;
			}
			set
			{
				this.tituloDetalle = value;
			}
		}

		public byte TipoMatriculaID
		{
			get
			{
				return this.tipoMatriculaID;
			}
			set
			{
				this.tipoMatriculaID = value;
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

		public byte TurnoIDMateria
		{
			get
			{
				return this.turnoIDMateria;
			}
			set
			{
				this.turnoIDMateria = value;
			}
		}

		/// <summary>
		/// Leaves FechaMatricula at DateTime.MinValue, PrecioMateria at 0m, the other numeric
		/// fields at 0 and every string null.
		/// </summary>
		public uspGetMatriculaDetalle()
		{
		}
	}
}
