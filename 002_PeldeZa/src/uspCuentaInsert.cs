/*
 * CuentaID is Decimal here but Int16 elsewhere; casting a value above 32767 to Int16 throws
 * OverflowException.
 */
using System;
namespace PeldeZa
{
	public class uspCuentaInsert
	{
		private Decimal vniCuentaID;
		public Decimal CuentaID
		{
			get { return vniCuentaID; }
			set { vniCuentaID = value; }
		}
	}
}
