/*
 * Holds one flat report row that joins a student's enrollment in a program with the employment
 * follow-up recorded for them: identity and contact data, academic milestones, employer and
 * contract details, follow-up dates and audit fields. Each stored value sits in a private field
 * behind a get/set property that passes it through with no checks, so a mapper or binder can fill
 * the row and read it back unchanged. Three read-only properties compute their value on each read:
 * a trimmed full name, a Sí/No label from a flag, and a constant 1 per row. Nullable dates and
 * flags let an absent value stay null instead of reading as false or a default date.
 */
using System;

namespace PeldeZa
{
	public class ENTReportAlumnoEmpresaDTO
	{
		private int _AlumnoCarreraID;
		private string _NroDocumento;
		private string _TelefonoMovil;
		private string _EmailInstitucional;
		private string _ApellidoPaterno;
		private string _ApellidoMaterno;
		private string _Nombres;
		private string _NombreCarrera;
		private int _AlumnoID;
		private short _CarreraID;
		private string _NombrePeriodoEgreso;
		/// <summary>
		/// These status flags are plain bools, like most flags in this class, so a row whose flag
		/// was never assigned reads false and cannot be told apart from one explicitly set to
		/// false.
		/// </summary>
		private bool _Egresado;
		private bool _Bachiller;
		private bool _Titulado;
		private string _NombrePeriodoIngreso;
		/// <summary>
		/// This backing field is three-state, unlike the plain bool flags around it: it stays null
		/// until something assigns it.
		/// </summary>
		private bool? _TrabajaSN;
		private string _EmpresaID;
		private string _Empresa;
		/// <summary>
		/// Nullable, so a missing date stays null; the non-nullable DateTime fields further down
		/// read DateTime.MinValue when never assigned.
		/// </summary>
		private DateTime? _FechaIngreso;
		private string _Ruc;
		private short _CargoID;
		private string _TiempoDeTrabajo;
		private bool _Fallecido;
		private string _TipoSustentacionID;
		private string _ModalidadSustentacionID;
		private string _ModalidadServicioID;
		private string _NivelFormativoID;
		private DateTime? _FechaEgreso;
		private DateTime? _FechaTitulacion;
		private bool _EmpredimientoPropioSN;
		private bool _ContratoSN;
		private bool _PracticanteSN;
		private string _TipoContratoID;
		private string _DescriTipoContrato;
		private string _RelacionEmpleoEstudioID;
		private string _DescriRelacionEmpleoEstudio;
		private string _MotivoSalidaID;
		private string _DescriMotivoSalida;
		private string _MotivoDesempleoID;
		private string _DescriMotivoEmpleo;
		private string _MedioContratacionID;
		private string _DescriMedioContratacion;
		private string _PersonasACargoID;
		private string _DescriPersonasACargo;
		private string _TipoJornadaID;
		private string _DescriTipoJornada;
		private string _SalarioID;
		private string _DescriSalario;
		private string _RazonSocial;
		private string _DireccionEmpresa;
		private string _TelefonoEmpresa;
		private string _CargoAlumno;
		private string _Logros;
		private DateTime? _FechaSeguimiento;
		private DateTime? _FechaProxSeguimiento;
		private DateTime? _FechaSalida;
		private string _Observaciones;
		private string _EstadoID;
		/// <summary>
		/// These two dates cannot be null; an instance built with the parameterless constructor and
		/// never filled reports DateTime.MinValue for both.
		/// </summary>
		private DateTime _FechaAlta;
		private DateTime _FechaUltMod;
		private int _UsuarioAltaID;
		private int _UsuarioModID;
		private short _PeriodoID;
		public ENTReportAlumnoEmpresaDTO() { }
		public int AlumnoCarreraID {
			get { return _AlumnoCarreraID; }
			set { _AlumnoCarreraID = value;}
		}
		public string NroDocumento {
			get { return _NroDocumento; }
			set { _NroDocumento = value;}
		}
		public string TelefonoMovil {
			get { return _TelefonoMovil; }
			set { _TelefonoMovil = value;}
		}
		public string EmailInstitucional {
			get { return _EmailInstitucional; }
			set { _EmailInstitucional = value;}
		}
		public string ApellidoPaterno {
			get { return _ApellidoPaterno; }
			set { _ApellidoPaterno = value;}
		}
		public string ApellidoMaterno {
			get { return _ApellidoMaterno; }
			set { _ApellidoMaterno = value;}
		}
		public string Nombres {
			get { return _Nombres; }
			set { _Nombres = value;}
		}
		/// <summary>
		/// String concatenation turns null parts into empty text, and Trim only strips the ends, so
		/// inner gaps survive: with parts "P", null and "N" the result is "P  N" with two spaces,
		/// and with all three null it is an empty string. Nothing is cached, so the result always
		/// reflects the current surname and name values.
		/// </summary>
		public string NombresCompletosAlumno {
			get { return (this.ApellidoPaterno + " " + this.ApellidoMaterno + " " + this.Nombres).Trim(); }
		}
		public string NombreCarrera {
			get { return _NombreCarrera; }
			set { _NombreCarrera = value;}
		}
		public int AlumnoID {
			get { return _AlumnoID; }
			set { _AlumnoID = value;}
		}
		public short CarreraID {
			get { return _CarreraID; }
			set { _CarreraID = value;}
		}
		public string NombrePeriodoEgreso {
			get { return _NombrePeriodoEgreso; }
			set { _NombrePeriodoEgreso = value;}
		}
		public bool Egresado {
			get { return _Egresado; }
			set { _Egresado = value;}
		}
		public bool Bachiller {
			get { return _Bachiller; }
			set { _Bachiller = value;}
		}
		public bool Titulado {
			get { return _Titulado; }
			set { _Titulado = value;}
		}
		public string NombrePeriodoIngreso {
			get { return _NombrePeriodoIngreso; }
			set { _NombrePeriodoIngreso = value;}
		}
		/// <summary>
		/// TrabajaSN is null when the question was not answered.
		/// </summary>
		public bool? TrabajaSN {
			get { return _TrabajaSN; }
			set { _TrabajaSN = value;}
		}
		/// <summary>
		/// These two are auto-implemented with no backing field among those declared above; both
		/// start null, so readers must handle null separately from false.
		/// </summary>
		public bool? IsCursandoLicenciatura { get; set; }
		public bool? IsGradoMenorLicenciatura { get; set; }
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value;}
		}
		public string Empresa {
			get { return _Empresa; }
			set { _Empresa = value;}
		}
		public DateTime? FechaIngreso {
			get { return _FechaIngreso; }
			set { _FechaIngreso = value;}
		}
		public string Ruc {
			get { return _Ruc; }
			set { _Ruc = value;}
		}
		public short CargoID {
			get { return _CargoID; }
			set { _CargoID = value;}
		}
		public string TiempoDeTrabajo {
			get { return _TiempoDeTrabajo; }
			set { _TiempoDeTrabajo = value;}
		}
		public bool Fallecido {
			get { return _Fallecido; }
			set { _Fallecido = value;}
		}
		public string TipoSustentacionID {
			get { return _TipoSustentacionID; }
			set { _TipoSustentacionID = value;}
		}
		public string ModalidadSustentacionID {
			get { return _ModalidadSustentacionID; }
			set { _ModalidadSustentacionID = value;}
		}
		public string ModalidadServicioID {
			get { return _ModalidadServicioID; }
			set { _ModalidadServicioID = value;}
		}
		public string NivelFormativoID {
			get { return _NivelFormativoID; }
			set { _NivelFormativoID = value;}
		}
		public DateTime? FechaEgreso {
			get { return _FechaEgreso; }
			set { _FechaEgreso = value;}
		}
		public DateTime? FechaTitulacion {
			get { return _FechaTitulacion; }
			set { _FechaTitulacion = value;}
		}
		/// <summary>
		/// Always returns 1 and has no setter, so summing this property over any set of rows gives
		/// the row count: three rows add up to 3.
		/// </summary>
		public int Cantidad {
			get { return 1; }
		}
		public bool EmpredimientoPropioSN {
			get { return _EmpredimientoPropioSN; }
			set { _EmpredimientoPropioSN = value;}
		}
		/// <summary>
		/// Recomputed from EmpredimientoPropioSN on every read: true gives "Sí", false gives "No".
		/// Because the flag is a plain bool, an unassigned row also shows "No".
		/// </summary>
		public string EmpredimientoPropio {
			get { return EmpredimientoPropioSN ? "Sí" : "No"; }
		}
		public bool ContratoSN {
			get { return _ContratoSN; }
			set { _ContratoSN = value;}
		}
		public bool PracticanteSN {
			get { return _PracticanteSN; }
			set { _PracticanteSN = value;}
		}
		public string TipoContratoID {
			get { return _TipoContratoID; }
			set { _TipoContratoID = value;}
		}
		/// <summary>
		/// Every ID here is paired with a Descri text, and the pair is set independently. Nothing
		/// keeps the description in step with its ID, so whoever fills the row must set both.
		/// </summary>
		public string DescriTipoContrato {
			get { return _DescriTipoContrato; }
			set { _DescriTipoContrato = value;}
		}
		public string RelacionEmpleoEstudioID {
			get { return _RelacionEmpleoEstudioID; }
			set { _RelacionEmpleoEstudioID = value;}
		}
		public string DescriRelacionEmpleoEstudio {
			get { return _DescriRelacionEmpleoEstudio; }
			set { _DescriRelacionEmpleoEstudio = value;}
		}
		public string MotivoSalidaID {
			get { return _MotivoSalidaID; }
			set { _MotivoSalidaID = value;}
		}
		public string DescriMotivoSalida {
			get { return _DescriMotivoSalida; }
			set { _DescriMotivoSalida = value;}
		}
		public string MotivoDesempleoID {
			get { return _MotivoDesempleoID; }
			set { _MotivoDesempleoID = value;}
		}
		public string DescriMotivoEmpleo {
			get { return _DescriMotivoEmpleo; }
			set { _DescriMotivoEmpleo = value;}
		}
		public string MedioContratacionID {
			get { return _MedioContratacionID; }
			set { _MedioContratacionID = value;}
		}
		public string DescriMedioContratacion {
			get { return _DescriMedioContratacion; }
			set { _DescriMedioContratacion = value;}
		}
		public string PersonasACargoID {
			get { return _PersonasACargoID; }
			set { _PersonasACargoID = value;}
		}
		public string DescriPersonasACargo {
			get { return _DescriPersonasACargo; }
			set { _DescriPersonasACargo = value;}
		}
		public string TipoJornadaID {
			get { return _TipoJornadaID; }
			set { _TipoJornadaID = value;}
		}
		public string DescriTipoJornada {
			get { return _DescriTipoJornada; }
			set { _DescriTipoJornada = value;}
		}
		public string SalarioID {
			get { return _SalarioID; }
			set { _SalarioID = value;}
		}
		public string DescriSalario {
			get { return _DescriSalario; }
			set { _DescriSalario = value;}
		}
		public string RazonSocial {
			get { return _RazonSocial; }
			set { _RazonSocial = value;}
		}
		public string DireccionEmpresa {
			get { return _DireccionEmpresa; }
			set { _DireccionEmpresa = value;}
		}
		public string TelefonoEmpresa {
			get { return _TelefonoEmpresa; }
			set { _TelefonoEmpresa = value;}
		}
		public string CargoAlumno {
			get { return _CargoAlumno; }
			set { _CargoAlumno = value;}
		}
		public string Logros {
			get { return _Logros; }
			set { _Logros = value;}
		}
		/// <summary>
		/// No ordering is checked between these follow-up dates or against FechaSalida. Any
		/// combination can be stored, including all null or a next follow-up earlier than the
		/// current one.
		/// </summary>
		public DateTime? FechaSeguimiento {
			get { return _FechaSeguimiento; }
			set { _FechaSeguimiento = value;}
		}
		public DateTime? FechaProxSeguimiento {
			get { return _FechaProxSeguimiento; }
			set { _FechaProxSeguimiento = value;}
		}
		public DateTime? FechaSalida {
			get { return _FechaSalida; }
			set { _FechaSalida = value;}
		}
		public string Observaciones {
			get { return _Observaciones; }
			set { _Observaciones = value;}
		}
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value;}
		}
		public DateTime FechaAlta {
			get { return _FechaAlta; }
			set { _FechaAlta = value;}
		}
		public DateTime FechaUltMod {
			get { return _FechaUltMod; }
			set { _FechaUltMod = value;}
		}
		public int UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value;}
		}
		public int UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value;}
		}
		public short PeriodoID {
			get { return _PeriodoID; }
			set { _PeriodoID = value;}
		}
	}
}
