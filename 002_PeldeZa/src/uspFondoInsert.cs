/*
 * Holds one Decimal, 0 until set, with no validation.
 */
using System;
namespace PeldeZa
{
	public class uspFondoInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
