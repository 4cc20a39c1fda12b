/*
 * Holds one cash-register balance record for a processing date. It keeps the opening and closing
 * balances, exchange rate, amounts handed over and remaining, total income and outflow, comments,
 * and branch, company and audit fields. Every amount is a decimal set on its own: nothing here
 * computes SaldoFinal from SaldoInicial, TotalIngreso and TotalEgreso, or checks that they agree.
 * Callers that need that relation must enforce it themselves.
 */
using System;

namespace PeldeZa
{
	public class ENTSaldosCaja
	{
		private int _RegCajaID;
		private short _CajaID;
		private int _PersonaID;
		private string _MonedaID;
		/// <summary>
		/// Non-nullable, so a record whose processing date was never set reads DateTime.MinValue.
		/// </summary>
		private DateTime _FechaProceso;
		private decimal _SaldoInicial;
		private decimal _SaldoFinal;
		/// <summary>
		/// This field defaults to 0 when unset. Multiplying an amount by it then yields 0, and
		/// dividing a decimal by it throws DivideByZeroException.
		/// </summary>
		private decimal _TipoCambio;
		private string _EstadoID;
		private string _TipoFondoID;
		private short _MedioPagoID;
		private decimal _MontoEntregado;
		private decimal _MontoSaldo;
		private string _ComentarioInicial;
		private string _ComentarioFinal;
		private DateTime _FechaAlta;
		private DateTime _FechaUltMod;
		/// <summary>
		/// The audit user IDs are strings here, while ENTReunion holds them as int, so moving a
		/// value between the two types needs a conversion.
		/// </summary>
		private string _UsuarioAltaID;
		private string _UsuarioModID;
		private short _SucursalID;
		private string _EmpresaID;
		private decimal _TotalIngreso;
		private decimal _TotalEgreso;
		public ENTSaldosCaja() { }
		public int RegCajaID {
			get { return _RegCajaID; }
			set { _RegCajaID = value;}
		}
		public short CajaID {
			get { return _CajaID; }
			set { _CajaID = value;}
		}
		public int PersonaID {
			get { return _PersonaID; }
			set { _PersonaID = value;}
		}
		public string MonedaID {
			get { return _MonedaID; }
			set { _MonedaID = value;}
		}
		public DateTime FechaProceso {
			get { return _FechaProceso; }
			set { _FechaProceso = value;}
		}
		public decimal SaldoInicial {
			get { return _SaldoInicial; }
			set { _SaldoInicial = value;}
		}
		public decimal SaldoFinal {
			get { return _SaldoFinal; }
			set { _SaldoFinal = value;}
		}
		public decimal TipoCambio {
			get { return _TipoCambio; }
			set { _TipoCambio = value;}
		}
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value;}
		}
		public string TipoFondoID {
			get { return _TipoFondoID; }
			set { _TipoFondoID = value;}
		}
		public short MedioPagoID {
			get { return _MedioPagoID; }
			set { _MedioPagoID = value;}
		}
		public decimal MontoEntregado {
			get { return _MontoEntregado; }
			set { _MontoEntregado = value;}
		}
		public decimal MontoSaldo {
			get { return _MontoSaldo; }
			set { _MontoSaldo = value;}
		}
		public string ComentarioInicial {
			get { return _ComentarioInicial; }
			set { _ComentarioInicial = value;}
		}
		public string ComentarioFinal {
			get { return _ComentarioFinal; }
			set { _ComentarioFinal = value;}
		}
		public DateTime FechaAlta {
			get { return _FechaAlta; }
			set { _FechaAlta = value;}
		}
		public DateTime FechaUltMod {
			get { return _FechaUltMod; }
			set { _FechaUltMod = value;}
		}
		public string UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value;}
		}
		public string UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value;}
		}
		public short SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value;}
		}
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value;}
		}
		public decimal TotalIngreso {
			get { return _TotalIngreso; }
			set { _TotalIngreso = value;}
		}
		public decimal TotalEgreso {
			get { return _TotalEgreso; }
			set { _TotalEgreso = value;}
		}
	}
}
