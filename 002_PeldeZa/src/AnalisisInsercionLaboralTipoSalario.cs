/*
 * Links a short SalarioID key and its Descripcion text to an int Cantidad count; the fields are
 * settable, unvalidated, and start at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralTipoSalario
	{
		short _SalarioID;
		public short SalarioID { get { return _SalarioID; } set { _SalarioID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
