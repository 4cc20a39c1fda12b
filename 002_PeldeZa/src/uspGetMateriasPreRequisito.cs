/*
 * Holds one record of identifiers and text in public properties that each store and return a
 * private field as given, with no validation, so empty strings and nulls pass through. The type
 * has no behaviour beyond these accessors and an empty constructor.
 */
namespace PeldeZa
{
	public class uspGetMateriasPreRequisito
	{
		/// <summary>
		/// PrerrequisitoID and PensunDetalleID are int, while PensunID, CarreraID and both materia
		/// identifiers are short. Moving a value from an int property into a short one therefore
		/// needs a cast; unchecked, (short)40000 becomes -25536.
		/// </summary>
		private int prerrequisitoID;

		private int pensunDetalleID;

		/// <summary>
		/// Set independently of materiaIDPrerrequisito; neither setter reads the other field.
		/// </summary>
		private short materiaIDPadre;

		private short materiaIDPrerrequisito;

		private string nombreMateriaPrerrequisito;

		private string nombreMateriaPadre;

		private string nombrePlanCurricular;

		private string abreviatura;

		private short pensunID;

		private short carreraID;

		private string tituloPensum;

		private string nombreCarrera;

		public string Abreviatura
		{
			get
			{
				return this.abreviatura;
			}
			set
			{
				this.abreviatura = value;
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

		public int PrerrequisitoID
		{
			get
			{
				return this.prerrequisitoID;
			}
			set
			{
				this.prerrequisitoID = value;
			}
		}

		public int PensunDetalleID
		{
			get
			{
				return this.pensunDetalleID;
			}
			set
			{
				this.pensunDetalleID = value;
			}
		}

		public short MateriaIDPadre
		{
			get
			{
				return this.materiaIDPadre;
			}
			set
			{
				this.materiaIDPadre = value;
			}
		}

		public short MateriaIDPrerrequisito
		{
			get
			{
				return this.materiaIDPrerrequisito;
			}
			set
			{
				this.materiaIDPrerrequisito = value;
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

		public string NombreMateriaPadre
		{
			get
			{
				return this.nombreMateriaPadre;
			}
			set
			{
				this.nombreMateriaPadre = value;
			}
		}

		public string NombreMateriaPrerrequisito
		{
			get
			{
				return this.nombreMateriaPrerrequisito;
			}
			set
			{
				this.nombreMateriaPrerrequisito = value;
			}
		}

		public string NombrePlanCurricular
		{
			get
			{
				return this.nombrePlanCurricular;
			}
			set
			{
				this.nombrePlanCurricular = value;
			}
		}

		public short PensunID
		{
			get
			{
				return this.pensunID;
			}
			set
			{
				this.pensunID = value;
			}
		}

		public string TituloPensum
		{
			get
			{
				return this.tituloPensum;
			}
			set
			{
				this.tituloPensum = value;
			}
		}

		/// <summary>
		/// Sets nothing, so the short and int fields start at 0 and the strings at null until
		/// assigned.
		/// </summary>
		public uspGetMateriasPreRequisito()
		{
		}
	}
}
