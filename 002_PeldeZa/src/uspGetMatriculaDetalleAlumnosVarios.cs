/*
 * Holds eleven values for one record in public properties that each pass a private field through
 * unchanged, with no validation. The class has no methods beyond the accessors and an empty
 * constructor.
 */
namespace PeldeZa
{
	public class uspGetMatriculaDetalleAlumnosVarios
	{
		private int matriculaID;

		/// <summary>
		/// TipoMatriculaID, SemestreID and TurnoID are byte (0 to 255), while PeriodoID, CarreraID
		/// and MateriaID are short, so numbers taken from int sources need explicit casts.
		/// </summary>
		private byte tipoMatriculaID;

		private short periodoID;

		private byte semestreID;

		private short carreraID;

		private short materiaID;

		private string estadoMateriaID;

		private byte turnoID;

		/// <summary>
		/// SeccionID is a string, so an empty string and null are distinct values here.
		/// </summary>
		private string seccionID;

		private int alumnoID;

		private string estadoID;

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

		/// <summary>
		/// Leaves the int, short and byte fields at 0 and the three string fields null.
		/// </summary>
		public uspGetMatriculaDetalleAlumnosVarios()
		{
		}
	}
}
