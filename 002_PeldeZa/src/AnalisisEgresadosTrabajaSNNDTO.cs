/*
 * Pairs a Tipo label with an int Cantidad count; both start as null and zero.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisEgresadosTrabajaSNNDTO
	{
		string _Tipo;
		public string Tipo { get { return _Tipo; } set { _Tipo = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
