/*
 * Links a short TipoJornadaID key and its Descripcion text to an int Cantidad count; the fields
 * are settable, unvalidated, and start at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralTipoJornada
	{
		short _TipoJornadaID;
		public short TipoJornadaID { get { return _TipoJornadaID; } set { _TipoJornadaID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
