/*
 * Links a short TipoContratoID key and its Descripcion text to an int Cantidad count; the fields
 * are settable, unvalidated, and start at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralTipoContrato
	{
		short _TipoContratoID;
		public short TipoContratoID { get { return _TipoContratoID; } set { _TipoContratoID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
