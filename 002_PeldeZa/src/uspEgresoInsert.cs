/*
 * Holds one Decimal, 0 until set, with no checks on assignment.
 */
using System;
namespace PeldeZa
{
	public class uspEgresoInsert
	{
		private Decimal vniUltimoEgresoID;
		public Decimal UltimoEgresoID
		{
			get { return vniUltimoEgresoID; }
			set { vniUltimoEgresoID = value; }
		}
	}
}
