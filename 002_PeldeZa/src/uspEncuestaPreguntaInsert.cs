/*
 * One Decimal property over a private field, 0 until a caller assigns it.
 */
using System;
namespace PeldeZa
{
	public class uspEncuestaPreguntaInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
