/*
 * Holds a single Decimal, returned exactly as last set, initially 0.
 */
using System;
namespace PeldeZa
{
	public class uspEncuestaRespuestaOpcionInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
