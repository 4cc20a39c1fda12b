/*
 * One Decimal value, 0 by default; an (Int32) cast throws OverflowException outside Int32 range.
 */
using System;
namespace PeldeZa
{
	public class uspCriterioNotaInsert
	{
		private Decimal vniCriterioIDGenerado;
		public Decimal CriterioIDGenerado
		{
			get { return vniCriterioIDGenerado; }
			set { vniCriterioIDGenerado = value; }
		}
	}
}
