/*
 * Holds one flat row pairing numeric identifiers with display names, with plain get and set
 * properties and no logic. Unassigned numbers stay 0 and strings stay null.
 */
namespace PeldeZa
{
	public class uspGetPlanMateriaTurnoSeccion
	{
		public uspGetPlanMateriaTurnoSeccion()
		{
		}

		private short _PensunID;
		public short PensunID
		{
			get { return _PensunID; }
			set { _PensunID = value; }
		}

		private int _PlanEstudiosID;
		public int PlanEstudiosID
		{
			get { return _PlanEstudiosID; }
			set { _PlanEstudiosID = value; }
		}

		private short _MateriaID;
		public short MateriaID
		{
			get { return _MateriaID; }
			set { _MateriaID = value; }
		}

		private short _CarreraID;
		public short CarreraID
		{
			get { return _CarreraID; }
			set { _CarreraID = value; }
		}

		private string _NombreCarrera;
		public string NombreCarrera
		{
			get { return _NombreCarrera; }
			set { _NombreCarrera = value; }
		}

		/// <summary>
		/// TurnoID and the later SemestreID are bytes (0 to 255); NombreCarrera and NombreTurno are
		/// stored beside their identifiers but not derived from them, so the pairs can disagree if
		/// only one side is set.
		/// </summary>
		private byte _TurnoID;
		public byte TurnoID
		{
			get { return _TurnoID; }
			set { _TurnoID = value; }
		}

		private string _NombreTurno;
		public string NombreTurno
		{
			get { return _NombreTurno; }
			set { _NombreTurno = value; }
		}

		private string _SeccionID;
		public string SeccionID
		{
			get { return _SeccionID; }
			set { _SeccionID = value; }
		}

		private byte _SemestreID;
		public byte SemestreID
		{
			get { return _SemestreID; }
			set { _SemestreID = value; }
		}
	}
}
