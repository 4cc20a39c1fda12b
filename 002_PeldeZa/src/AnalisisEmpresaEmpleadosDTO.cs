/*
 * Pairs a RazonSocial name with an int CantidadEmpleados count; the fields hold null and zero
 * until a caller sets them.
 */
#pragma warning disable 1591

namespace PeldeZa
{
	public class AnalisisEmpresaEmpleadosDTO
	{
		string _RazonSocial;
		public string RazonSocial { get { return _RazonSocial; } set { _RazonSocial = value; } }

		int _CantidadEmpleados;
		public int CantidadEmpleados { get { return _CantidadEmpleados; } set { _CantidadEmpleados = value; } }
	}
}
