/*
 * Stores one record as twelve independent properties, each getter returning and each setter
 * replacing a private field with no validation. A value read back therefore equals the one last
 * assigned, or the type default if none was.
 */
namespace PeldeZa
{
	public class uspGetMateriasXIDMultiple
	{
		private short materiaID;

		private string codigoMateria;

		private string nombreMateria;

		/// <summary>
		/// A decimal keeps base-ten fractions exactly, so a Creditos of 4.5 reads back as 4.5, and
		/// a sum such as 1.1 + 2.2 gives 3.3 with no binary rounding.
		/// </summary>
		private decimal creditos;

		private string nombreAbreviado;

		private string tipoMateriaID;

		private short carreraID;

		private string nombreCapacidadTerminal;

		private string resumenObjetivo;

		private string objetivoCapacidad;

		/// <summary>
		/// SucursalID is short while EmpresaID is a string, so the two cannot be compared or copied
		/// into each other without a conversion.
		/// </summary>
		private short sucursalID;

		private string empresaID;

		public string CodigoMateria
		{
			get
			{
				return this.codigoMateria;
			}
			set
			{
				this.codigoMateria = value;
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

		public decimal Creditos
		{
			get
			{
				return this.creditos;
			}
			set
			{
				this.creditos = value;
			}
		}

		public string EmpresaID
		{
			get
			{
				return this.empresaID;
			}
			set
			{
				this.empresaID = value;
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

		public string NombreAbreviado
		{
			get
			{
				return this.nombreAbreviado;
			}
			set
			{
				this.nombreAbreviado = value;
			}
		}

		public string NombreCapacidadTerminal
		{
			get
			{
				return this.nombreCapacidadTerminal;
			}
			set
			{
				this.nombreCapacidadTerminal = value;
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

		public string ObjetivoCapacidad
		{
			get
			{
				return this.objetivoCapacidad;
			}
			set
			{
				this.objetivoCapacidad = value;
			}
		}

		public string ResumenObjetivo
		{
			get
			{
				return this.resumenObjetivo;
			}
			set
			{
				this.resumenObjetivo = value;
			}
		}

		public short SucursalID
		{
			get
			{
				return this.sucursalID;
			}
			set
			{
				this.sucursalID = value;
			}
		}

		public string TipoMateriaID
		{
			get
			{
				return this.tipoMateriaID;
			}
			set
			{
				this.tipoMateriaID = value;
			}
		}

		/// <summary>
		/// Leaves Creditos at 0m, the short fields at 0 and the string fields null.
		/// </summary>
		public uspGetMateriasXIDMultiple()
		{
		}
	}
}
