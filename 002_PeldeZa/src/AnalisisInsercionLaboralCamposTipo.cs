/*
 * Pairs a short TipoID key and its Descripcion with an int Cantidad count; the fields are
 * settable, unvalidated, and start at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralCamposTipo
	{
		short _TipoID;
		public short TipoID { get { return _TipoID; } set { _TipoID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
