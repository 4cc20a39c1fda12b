/*
 * Carries a single Decimal with no validation, reading 0 until a caller sets it.
 */
using System;
namespace PeldeZa
{
	public class uspCombinacionInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
