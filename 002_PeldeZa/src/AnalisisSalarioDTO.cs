/*
 * Pairs a TipoSalario label with an int Cantidad count, with no numeric key, unlike
 * AnalisisInsercionLaboralTipoSalario.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisSalarioDTO
	{
		string _TipoSalario;
		public string TipoSalario { get { return _TipoSalario; } set { _TipoSalario = value; } }

		int _Cantidad;
		public int Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }
	}
}
