/*
 * Holds one Int32, 0 until set, where the sibling holders use Decimal.
 */
using System;
namespace PeldeZa
{
	public class uspDeclaracionPagoInsert
	{
		private Int32 vniUltimoIDGenerado;
		public Int32 UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
