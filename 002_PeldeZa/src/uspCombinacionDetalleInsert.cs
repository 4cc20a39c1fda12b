/*
 * Holds one Decimal, 0 until set; casting it to Int32 drops any fraction.
 */
using System;
namespace PeldeZa
{
	public class uspCombinacionDetalleInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
