/*
 * Links a short MedioContratacionID key and its Descripcion text to an int Cantidad count; all
 * three are settable fields with no validation, starting at zero or null.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisInsercionLaboralMedioContratacion
	{
		short _MedioContratacionID;
		public short MedioContratacionID { get { return _MedioContratacionID; } set { _MedioContratacionID = value; } }

		string _Descripcion;
		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
