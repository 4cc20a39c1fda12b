/*
 * Links a short RelacionEmpleoEstudioID key and its Descripcion text to an int Cantidad count; all
 * three are plain settable fields with no validation, starting at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralRelacionEmpleoEstudio
	{
		short _RelacionEmpleoEstudioID;
		public short RelacionEmpleoEstudioID { get { return _RelacionEmpleoEstudioID; } set { _RelacionEmpleoEstudioID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
