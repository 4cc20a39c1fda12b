/*
 * Stores ten values for one record in properties that only read and write their backing fields,
 * with no checks. Nine of them match uspGetMatriculaDetalleXIDMultiple in name and type. It lacks
 * TipoMatriculaID and EstadoID and adds NombreMateria, so copying between the two takes explicit
 * per-property code.
 */
namespace PeldeZa
{
	public class uspGetMatriculaMateriaXIDMultiple
	{
		private int matriculaID;

		private short periodoID;

		private short carreraID;

		private byte semestreID;

		/// <summary>
		/// TurnoID and SemestreID are byte, so an unchecked (byte)260 is stored as 4.
		/// </summary>
		private byte turnoID;

		private string seccionID;

		private int alumnoID;

		private short materiaID;

		private string estadoMateriaID;

		private string nombreMateria;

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

		/// <summary>
		/// Leaves the numeric fields at 0 and the three string fields null.
		/// </summary>
		public uspGetMatriculaMateriaXIDMultiple()
		{
		}
	}
}
