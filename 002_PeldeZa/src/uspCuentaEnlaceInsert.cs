/*
 * Holds one Decimal, stored and returned unchanged, 0 until assigned.
 */
using System;
namespace PeldeZa
{
	public class uspCuentaEnlaceInsert
	{
		private Decimal vniUltimoIDGenerado;
		public Decimal UltimoIDGenerado
		{
			get { return vniUltimoIDGenerado; }
			set { vniUltimoIDGenerado = value; }
		}
	}
}
