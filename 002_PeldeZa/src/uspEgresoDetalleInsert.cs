/*
 * Single Decimal holder; a cast to Int32 truncates toward zero, 12.7 becoming 12.
 */
using System;
namespace PeldeZa
{
	public class uspEgresoDetalleInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
