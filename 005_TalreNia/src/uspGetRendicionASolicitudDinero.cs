#pragma warning disable 1591

namespace TalreNia
{
	
	public class uspGetRendicion_Result
	{
		public int NroDocLocal
		{
			get;
			set;
		}

		public System.Nullable<int> PersonaID
		{
			get;
			set;
		}

		public string Proveedor
		{
			get;
			set;
		}

		public System.Nullable<short> TipoDocumentoID
		{
			get;
			set;
		}

		public string DesTipoDocumento
		{
			get;
			set;
		}

		public string BancoID
		{
			get;
			set;
		}

		public System.Nullable<decimal> TipoCambio
		{
			get;
			set;
		}

		public string NroCheque
		{
			get;
			set;
		}

		public string SerieDoc
		{
			get;
			set;
		}

		public string NumeroDoc
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaProceso
		{
			get;
			set;
		}

		public string EstadoIDRegistro
		{
			get;
			set;
		}

		public System.Nullable<bool> IncluyeIgv
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoTotal
		{
			get;
			set;
		}

		public int SolicitudID
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaSolicitud
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaRendicion
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoSolicitado
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoGastado
		{
			get;
			set;
		}

		public string Concepto
		{
			get;
			set;
		}

		public string Moneda
		{
			get;
			set;
		}

		public string DesMoneda
		{
			get;
			set;
		}

		public System.Nullable<short> MedioPagoID
		{
			get;
			set;
		}

		public string DesEfecCheque
		{
			get;
			set;
		}

		public string EstadoID
		{
			get;
			set;
		}

		public string DesEstadoSol
		{
			get;
			set;
		}

		public int IngresoDetalleID
		{
			get;
			set;
		}

		public string ConceptoID
		{
			get;
			set;
		}

		public System.Nullable<short> CuentaID
		{
			get;
			set;
		}

		public string DesCuenta
		{
			get;
			set;
		}

		public string Descripcion
		{
			get;
			set;
		}

		public System.Nullable<short> Cantidad
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoIgv
		{
			get;
			set;
		}

		public System.Nullable<decimal> MonACobrarPrecio
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoCobrado
		{
			get;
			set;
		}

		public System.Nullable<decimal> Importe
		{
			get;
			set;
		}
	}

	public class uspGetReservasXEstadoAlumno_Result
	{
		public int ReservaID
		{
			get;
			set;
		}

		public System.Nullable<int> AlumnoID
		{
			get;
			set;
		}

		public string NombresAlumno
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaAReservar
		{
			get;
			set;
		}

		public System.Nullable<int> MaterialID
		{
			get;
			set;
		}

		public System.Nullable<int> CantidadAReservar
		{
			get;
			set;
		}

		public string EstadoID
		{
			get;
			set;
		}

		public string DescriEstado
		{
			get;
			set;
		}

		public string CodigoMaterial
		{
			get;
			set;
		}

		public string TituloMaterial
		{
			get;
			set;
		}
	}

	public class uspGetReunion_Result
	{
		public int ReunionID
		{
			get;
			set;
		}

		public System.Nullable<int> HorarioAcademicoID
		{
			get;
			set;
		}

		public int RegistroAsistenciaID
		{
			get;
			set;
		}

		public System.Nullable<short> MateriaID
		{
			get;
			set;
		}

		public System.Nullable<int> DocenteID
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaHoraInicio
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaHoraFin
		{
			get;
			set;
		}

		public string UrlReunion
		{
			get;
			set;
		}

		public string UrlGrabacion
		{
			get;
			set;
		}

		public string EstadoID
		{
			get;
			set;
		}

		public System.Nullable<short> PeriodoID
		{
			get;
			set;
		}

		public System.Nullable<short> CarreraID
		{
			get;
			set;
		}

		public System.Nullable<byte> SemestreID
		{
			get;
			set;
		}

		public System.Nullable<int> TemaID
		{
			get;
			set;
		}

		public System.Nullable<byte> TurnoID
		{
			get;
			set;
		}

		public string SeccionID
		{
			get;
			set;
		}

		public System.Nullable<short> AulaID
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> Fecha
		{
			get;
			set;
		}

		public System.Nullable<System.TimeSpan> HoraInicio
		{
			get;
			set;
		}

		public System.Nullable<System.TimeSpan> HoraFin
		{
			get;
			set;
		}

		public string NombreTema
		{
			get;
			set;
		}
	}

	public class uspGetRolesActivos_Result
	{
		public System.Nullable<short> RolID
		{
			get;
			set;
		}

		public string NombreRol
		{
			get;
			set;
		}
	}

	public class uspGetRolesAll_Result
	{
		public short RolID
		{
			get;
			set;
		}

		public string NombreRol
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaCreacion
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaInhabilitacion
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaEliminacion
		{
			get;
			set;
		}

		public System.Nullable<short> SucursalID
		{
			get;
			set;
		}

		public string EmpresaID
		{
			get;
			set;
		}
	}

	public class uspGetSaldosInicialesCaja_Result
	{
		public System.Nullable<short> CajaID
		{
			get;
			set;
		}

		public System.Nullable<int> PersonaID
		{
			get;
			set;
		}

		public string MonedaID
		{
			get;
			set;
		}

		public string DescriMoneda
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaProceso
		{
			get;
			set;
		}

		public System.Nullable<decimal> SaldoInicial
		{
			get;
			set;
		}

		public System.Nullable<decimal> SaldoFinal
		{
			get;
			set;
		}

		public decimal TotalIngresos
		{
			get;
			set;
		}

		public decimal TotalEgresos
		{
			get;
			set;
		}

		public decimal TotalFecha
		{
			get;
			set;
		}

		public System.Nullable<decimal> TipoCambio
		{
			get;
			set;
		}

		public System.Nullable<short> SucursalID
		{
			get;
			set;
		}

		public string EstadoID
		{
			get;
			set;
		}
	}

	public class uspGetSolicitudDineroAll_Result
	{
		public int SolicitudID
		{
			get;
			set;
		}

		public string NombrePersona
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaSolicitud
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoSolicitado
		{
			get;
			set;
		}

		public System.Nullable<decimal> MontoGastado
		{
			get;
			set;
		}

		public int PersonalID
		{
			get;
			set;
		}

		public decimal MontoDevuelto
		{
			get;
			set;
		}

		public decimal MontoRegularizado
		{
			get;
			set;
		}

		public System.Nullable<decimal> Saldo
		{
			get;
			set;
		}

		public string Concepto
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaDesembolso
		{
			get;
			set;
		}

		public System.Nullable<System.DateTime> FechaRendicion
		{
			get;
			set;
		}

		public string Moneda
		{
			get;
			set;
		}

		public string DescriMoneda
		{
			get;
			set;
		}

		public System.Nullable<short> MedioPagoID
		{
			get;
			set;
		}

		public string EstadoID
		{
			get;
			set;
		}

		public string DescripcionEstado
		{
			get;
			set;
		}
	}
}
#pragma warning restore 1591
