/*
 * Holds one flat row of eight values with no behaviour beyond storage. The empty constructor
 * leaves every field at its type default (0 for the numbers, null for the strings) until a caller
 * assigns it. No property checks or transforms what it stores.
 */
namespace PeldeZa
{
	public class uspGetPlanEstudiosSeccionVirtualLista
	{
		public uspGetPlanEstudiosSeccionVirtualLista()
		{
		}

		private int _PlanEstudiosSeccionVirtualID;
		public int PlanEstudiosSeccionVirtualID
		{
			get { return _PlanEstudiosSeccionVirtualID; }
			set { _PlanEstudiosSeccionVirtualID = value; }
		}

		private int _PlanEstudiosID;
		public int PlanEstudiosID
		{
			get { return _PlanEstudiosID; }
			set { _PlanEstudiosID = value; }
		}

		private int _PlanEstudiosDetalleID;
		public int PlanEstudiosDetalleID
		{
			get { return _PlanEstudiosDetalleID; }
			set { _PlanEstudiosDetalleID = value; }
		}

		private short _MateriaID;
		public short MateriaID
		{
			get { return _MateriaID; }
			set { _MateriaID = value; }
		}

		private string _SeccionID;
		public string SeccionID
		{
			get { return _SeccionID; }
			set { _SeccionID = value; }
		}

		private string _SeccionVirtualID;
		public string SeccionVirtualID
		{
			get { return _SeccionVirtualID; }
			set { _SeccionVirtualID = value; }
		}

		private string _AliasSeccionVirtual;
		public string AliasSeccionVirtual
		{
			get { return _AliasSeccionVirtual; }
			set { _AliasSeccionVirtual = value; }
		}

		/// <summary>
		/// A byte only holds 0 to 255, so a larger source value must be cast to fit, and an
		/// unchecked cast wraps it (300 becomes 44).
		/// </summary>
		private byte _CantAlumnos;
		public byte CantAlumnos
		{
			get { return _CantAlumnos; }
			set { _CantAlumnos = value; }
		}
	}
}
