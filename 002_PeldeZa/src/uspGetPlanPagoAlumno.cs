/*
 * Holds one flat record of identifiers, an instalment number, a due date, two decimal amounts and
 * some strings, with no logic beyond storage. Each property writes straight to its own private
 * field without validation. Unassigned fields keep their defaults: 0, null, or DateTime.MinValue
 * for the date.
 */
namespace PeldeZa
{
	public class uspGetPlanPagoAlumno
	{
		public uspGetPlanPagoAlumno()
		{
		}

		private int _PlanPagoID;
		public int PlanPagoID
		{
			get { return _PlanPagoID; }
			set { _PlanPagoID = value; }
		}

		private int _MatriculaID;
		public int MatriculaID
		{
			get { return _MatriculaID; }
			set { _MatriculaID = value; }
		}

		private short _TasaID;
		public short TasaID
		{
			get { return _TasaID; }
			set { _TasaID = value; }
		}

		private string _TipoPagoID;
		public string TipoPagoID
		{
			get { return _TipoPagoID; }
			set { _TipoPagoID = value; }
		}

		private string _DescripcionPago;
		public string DescripcionPago
		{
			get { return _DescripcionPago; }
			set { _DescripcionPago = value; }
		}

		private int _AlumnoID;
		public int AlumnoID
		{
			get { return _AlumnoID; }
			set { _AlumnoID = value; }
		}

		private int _DeclaracionPagoID;
		public int DeclaracionPagoID
		{
			get { return _DeclaracionPagoID; }
			set { _DeclaracionPagoID = value; }
		}

		/// <summary>
		/// NroCuota is a byte, so it only holds 0 to 255; an unchecked cast of 256 stores 0.
		/// </summary>
		private byte _NroCuota;
		public byte NroCuota
		{
			get { return _NroCuota; }
			set { _NroCuota = value; }
		}

		/// <summary>
		/// FechaVencimiento is not nullable, so an instance that never sets it holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _FechaVencimiento;
		public System.DateTime FechaVencimiento
		{
			get { return _FechaVencimiento; }
			set { _FechaVencimiento = value; }
		}

		/// <summary>
		/// MontoCuota and SaldoCuota are independent decimals; setting one does not change the
		/// other, so a caller must update both when both should change.
		/// </summary>
		private decimal _MontoCuota;
		public decimal MontoCuota
		{
			get { return _MontoCuota; }
			set { _MontoCuota = value; }
		}

		private decimal _SaldoCuota;
		public decimal SaldoCuota
		{
			get { return _SaldoCuota; }
			set { _SaldoCuota = value; }
		}

		private string _EstadoID;
		public string EstadoID
		{
			get { return _EstadoID; }
			set { _EstadoID = value; }
		}

		private string _Observacion;
		public string Observacion
		{
			get { return _Observacion; }
			set { _Observacion = value; }
		}

		/// <summary>
		/// MesID is a byte and NombreMes a separate string; the name is not derived from the
		/// number, so the two match only if the caller sets both.
		/// </summary>
		private byte _MesID;
		public byte MesID
		{
			get { return _MesID; }
			set { _MesID = value; }
		}

		private string _NombreMes;
		public string NombreMes
		{
			get { return _NombreMes; }
			set { _NombreMes = value; }
		}
	}
}
