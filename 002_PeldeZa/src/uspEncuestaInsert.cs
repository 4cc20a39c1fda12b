/*
 * Stores one Decimal unchanged; reading before any assignment yields 0.
 */
using System;
namespace PeldeZa
{
	public class uspEncuestaInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
