/*
 * Defines plain data-holder classes whose properties each read and write a private backing field,
 * with no checks or computed values. Several classes own child collections: PracticaCampo holds
 * PracticaCampoDetalle rows, Proceso holds Permisos and ProcesoSub, ProcesoSub holds PermisosSub,
 * ProveedorCliente holds AlumnoEmpresa, and Quiz holds QuizAlumno and QuizPregunta. Every
 * constructor that owns such a list creates it empty, so a fresh instance can take Add calls
 * straight away. Parent and child links exist both as integer keys and as object references, and
 * nothing here keeps the two in step, so whoever fills the objects must set both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
namespace PeldeZa
{
	/// <summary>
	/// Header record whose detail rows live in the PracticaCampoDetalle list. Each detail row
	/// carries its own PracticaCampoID, and adding a row to the list does not fill that key in.
	/// </summary>
	public class PracticaCampo
	{
		private int _PracticaCampoID;
		/// <summary>
		/// Nullable, unlike FechaAlta and FechaUltMod, so an unset value stays null instead of
		/// defaulting to DateTime.MinValue.
		/// </summary>
		private DateTime? _Fecha;
		private Int16 _PeriodoID;
		private Int16 _CarreraID;
		/// <summary>
		/// byte limits these keys to 0–255, and the Int16 fields above to -32768–32767. Casting a
		/// larger int in an unchecked context wraps silently; for example, (byte)256 becomes 0.
		/// </summary>
		private byte _SemestreID;
		private byte _TurnoID;
		private string _SeccionID;
		private int _ClienteProveedorID;
		private byte _MaquinariaID;
		private byte _TipoActividadID;
		private int _DocenteID;
		private string _LugarPractica;
		/// <summary>
		/// Hour totals, the hourly rate and the amount to pay are stored independently. Nothing
		/// here multiplies MontoXHora by an hour total, so 2.5 hours at 40 leaves TotalAPagar at 0
		/// until a caller assigns 100.
		/// </summary>
		private decimal _TotalHorasProg;
		private decimal _TotalHorasReal;
		private byte _NroSecuencia;
		/// <summary>
		/// Both default to TimeSpan.Zero, and the class never compares them, so any ordering
		/// between start and end is left to the caller.
		/// </summary>
		private TimeSpan _HoraInicio;
		private TimeSpan _HoraFin;
		private decimal _MontoXHora;
		private decimal _TotalAPagar;
		private string _Observacion;
		private string _EstadoID;
		private DateTime _FechaAlta;
		private DateTime _FechaUltMod;
		private int _UsuarioAltaID;
		private int _UsuarioModID;
		private Int16 _SucursalID;
		private string _EmpresaID;
		private List<PracticaCampoDetalle> _PracticaCampoDetalle;
		
		public PracticaCampo()
		{
			// Goes through the property so the list is non-null on a new instance. The setter
			// still accepts null or a list shared with another object, and either one replaces
			// this list.
			PracticaCampoDetalle = new List<PracticaCampoDetalle>();
		}
		
		public int PracticaCampoID {
			get { return _PracticaCampoID; }
			set { _PracticaCampoID = value; }
		}
		
		public DateTime? Fecha {
			get { return _Fecha; }
			set { _Fecha = value; }
		}
		
		public Int16 PeriodoID {
			get { return _PeriodoID; }
			set { _PeriodoID = value; }
		}
		
		public Int16 CarreraID {
			get { return _CarreraID; }
			set { _CarreraID = value; }
		}
		
		public byte SemestreID {
			get { return _SemestreID; }
			set { _SemestreID = value; }
		}
		
		public byte TurnoID {
			get { return _TurnoID; }
			set { _TurnoID = value; }
		}
		
		public string SeccionID {
			get { return _SeccionID; }
			set { _SeccionID = value; }
		}
		
		public int ClienteProveedorID {
			get { return _ClienteProveedorID; }
			set { _ClienteProveedorID = value; }
		}
		
		public byte MaquinariaID {
			get { return _MaquinariaID; }
			set { _MaquinariaID = value; }
		}
		
		public byte TipoActividadID {
			get { return _TipoActividadID; }
			set { _TipoActividadID = value; }
		}
		
		public int DocenteID {
			get { return _DocenteID; }
			set { _DocenteID = value; }
		}
		
		public string LugarPractica {
			get { return _LugarPractica; }
			set { _LugarPractica = value; }
		}
		
		public decimal TotalHorasProg {
			get { return _TotalHorasProg; }
			set { _TotalHorasProg = value; }
		}
		
		public decimal TotalHorasReal {
			get { return _TotalHorasReal; }
			set { _TotalHorasReal = value; }
		}
		
		public byte NroSecuencia {
			get { return _NroSecuencia; }
			set { _NroSecuencia = value; }
		}
		
		public TimeSpan HoraInicio {
			get { return _HoraInicio; }
			set { _HoraInicio = value; }
		}
		
		public TimeSpan HoraFin {
			get { return _HoraFin; }
			set { _HoraFin = value; }
		}
		
		public decimal MontoXHora {
			get { return _MontoXHora; }
			set { _MontoXHora = value; }
		}
		
		public decimal TotalAPagar {
			get { return _TotalAPagar; }
			set { _TotalAPagar = value; }
		}
		
		public string Observacion {
			get { return _Observacion; }
			set { _Observacion = value; }
		}
		
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value; }
		}
		
		public DateTime FechaAlta {
			get { return _FechaAlta; }
			set { _FechaAlta = value; }
		}
		
		public DateTime FechaUltMod {
			get { return _FechaUltMod; }
			set { _FechaUltMod = value; }
		}
		
		public int UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value; }
		}
		
		public int UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public List<PracticaCampoDetalle> PracticaCampoDetalle {
			get { return _PracticaCampoDetalle; }
			set { _PracticaCampoDetalle = value; }
		}
	}
	
	
	/// <summary>
	/// One row under a PracticaCampo, linked back only by the integer PracticaCampoID; there is no
	/// object reference to the parent.
	/// </summary>
	public class PracticaCampoDetalle
	{
		private int _PracticaCampoDetalleID;
		private int _PracticaCampoID;
		private int _AlumnoID;
		private byte _Orden;
		private string _TicketNro;
		/// <summary>
		/// Defaults to 0, which cannot be told apart from an assigned zero.
		/// </summary>
		private decimal _Nota;
		private DateTime _FechaAlta;
		private DateTime _FechaUltMod;
		private int _UsuarioAltaID;
		private int _UsuarioModID;
		/// <summary>
		/// Reads false until assigned.
		/// </summary>
		private bool _AsistioSN;
		private Int16 _SucursalID;
		private string _EmpresaID;
		/// <summary>
		/// Left null by the empty constructor, so it must be assigned or loaded before its members
		/// are read.
		/// </summary>
		private Alumno _Alumno;
	
		
		public PracticaCampoDetalle()
		{
		}
		
		public int PracticaCampoDetalleID {
			get { return _PracticaCampoDetalleID; }
			set { _PracticaCampoDetalleID = value; }
		}
		
		public int PracticaCampoID {
			get { return _PracticaCampoID; }
			set { _PracticaCampoID = value; }
		}
		
		public int AlumnoID {
			get { return _AlumnoID; }
			set { _AlumnoID = value; }
		}
		
		public byte Orden {
			get { return _Orden; }
			set { _Orden = value; }
		}
		
		public string TicketNro {
			get { return _TicketNro; }
			set { _TicketNro = value; }
		}
		
		public decimal Nota {
			get { return _Nota; }
			set { _Nota = value; }
		}
		
		public DateTime FechaAlta {
			get { return _FechaAlta; }
			set { _FechaAlta = value; }
		}
		
		public DateTime FechaUltMod {
			get { return _FechaUltMod; }
			set { _FechaUltMod = value; }
		}
		
		public int UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value; }
		}
		
		public int UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value; }
		}
		
		public bool AsistioSN {
			get { return _AsistioSN; }
			set { _AsistioSN = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public Alumno Alumno {
			get { return _Alumno; }
			set { _Alumno = value; }
		}
	}
	/// <summary>
	/// Holds two child lists. ProcesoPadreID is a plain int, so a parent link is only a key, and an
	/// unset value reads as 0.
	/// </summary>
	public class Proceso
	{
		private int _ProcesoID;
		private string _NombreProceso;
		private string _DescripcionProceso;
		private string _NombreGrupo;
		private bool _Habilitado;
		private string _TipoProceso;
		private int _ProcesoPadreID;
		private Int16 _SucursalID;
		private string _EmpresaID;
		private List<Permisos> _Permisos;
		
		private List<ProcesoSub> _ProcesoSub;
		
		public Proceso()
		{
			// Both lists start empty, not null, so callers can add to them without a null check.
			Permisos = new List<Permisos>();
			ProcesoSub = new List<ProcesoSub>();
		}
		
		public int ProcesoID {
			get { return _ProcesoID; }
			set { _ProcesoID = value; }
		}
		
		public string NombreProceso {
			get { return _NombreProceso; }
			set { _NombreProceso = value; }
		}
		
		public string DescripcionProceso {
			get { return _DescripcionProceso; }
			set { _DescripcionProceso = value; }
		}
		
		public string NombreGrupo {
			get { return _NombreGrupo; }
			set { _NombreGrupo = value; }
		}
		
		public bool Habilitado {
			get { return _Habilitado; }
			set { _Habilitado = value; }
		}
		
		public string TipoProceso {
			get { return _TipoProceso; }
			set { _TipoProceso = value; }
		}
		
		public int ProcesoPadreID {
			get { return _ProcesoPadreID; }
			set { _ProcesoPadreID = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public List<Permisos> Permisos {
			get { return _Permisos; }
			set { _Permisos = value; }
		}
		
		public List<ProcesoSub> ProcesoSub {
			get { return _ProcesoSub; }
			set { _ProcesoSub = value; }
		}
	}
	/// <summary>
	/// Has both an integer ProcesoID and a Proceso reference. If the parent's ProcesoSub list also
	/// contains this object, the two refer to each other, so any code that walks the graph
	/// recursively has to stop at one side.
	/// </summary>
	public class ProcesoSub
	{
		/// <summary>
		/// Two separate identifiers are kept here, an int and a string, and neither is derived from
		/// the other.
		/// </summary>
		private int _SubProcesoID;
		private string _ProcesoSubID;
		private int _ProcesoID;
		private string _TipoAccesoID;
		private string _DescripcionProceso;
		private Int16 _SucursalID;
		private string _EmpresaID;
		/// <summary>
		/// Left null by the constructor; only PermisosSub is created there.
		/// </summary>
		private Proceso _Proceso;
		private List<PermisosSub> _PermisosSub;
		
		public ProcesoSub()
		{
			PermisosSub = new List<PermisosSub>();
		}
		
		public int SubProcesoID {
			get { return _SubProcesoID; }
			set { _SubProcesoID = value; }
		}
		
		public string ProcesoSubID {
			get { return _ProcesoSubID; }
			set { _ProcesoSubID = value; }
		}
		
		public int ProcesoID {
			get { return _ProcesoID; }
			set { _ProcesoID = value; }
		}
		
		public string TipoAccesoID {
			get { return _TipoAccesoID; }
			set { _TipoAccesoID = value; }
		}
		
		public string DescripcionProceso {
			get { return _DescripcionProceso; }
			set { _DescripcionProceso = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public Proceso Proceso {
			get { return _Proceso; }
			set { _Proceso = value; }
		}
		
		public List<PermisosSub> PermisosSub {
			get { return _PermisosSub; }
			set { _PermisosSub = value; }
		}
	}
	
	/// <summary>
	/// Key and name pair with no collections; the empty constructor leaves NombreProfesion null.
	/// </summary>
	public class Profesion
	{
		private Int16 _ProfesionID;
		private string _NombreProfesion;
		
		public Profesion()
		{
		}
		
		public Int16 ProfesionID {
			get { return _ProfesionID; }
			set { _ProfesionID = value; }
		}
		
		public string NombreProfesion {
			get { return _NombreProfesion; }
			set { _NombreProfesion = value; }
		}
	}
	
	/// <summary>
	/// Flat record with no child lists. NotaPromedio is a byte, so it ranges 0–255 and cannot hold
	/// a fractional value such as 14.5, while MontoDscto is a decimal.
	/// </summary>
	public class PromedioDescuento
	{
		private Int16 _DsctoPromedioID;
		private string _DescripcionPromedio;
		private byte _NotaPromedio;
		private decimal _MontoDscto;
		private string _EstadoID;
		private Int16 _SucursalID;
		private string _EmpresaID;
		
		public PromedioDescuento()
		{
		}
		
		public Int16 DsctoPromedioID {
			get { return _DsctoPromedioID; }
			set { _DsctoPromedioID = value; }
		}
		
		public string DescripcionPromedio {
			get { return _DescripcionPromedio; }
			set { _DescripcionPromedio = value; }
		}
		
		public byte NotaPromedio {
			get { return _NotaPromedio; }
			set { _NotaPromedio = value; }
		}
		
		public decimal MontoDscto {
			get { return _MontoDscto; }
			set { _MontoDscto = value; }
		}
		
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
	}
	/// <summary>
	/// lCliente and lProveedor are independent flags, so one record can be marked as both or as
	/// neither. AlumnoEmpresa starts as an empty list.
	/// </summary>
	public class ProveedorCliente
	{
		private int _ProveedorClienteID;
		private string _RazonSocial;
		private string _Direccion;
		private string _NroDocumento;
		/// <summary>
		/// Three separate phone strings, each null until set, with no format or length check here.
		/// </summary>
		private string _Telefono1;
		private string _Telefono2;
		private string _Telefono3;
		private string _Email;
		private bool _Activo;
		private bool _lCliente;
		private bool _lProveedor;
		private string _TipoDocumentoID;
		private bool _Editable;
		private string _EstadoID;
		private Int16 _SucursalID;
		private string _EmpresaID;
		
		private List<AlumnoEmpresa> _AlumnoEmpresa;
		
		public ProveedorCliente()
		{
			AlumnoEmpresa = new List<AlumnoEmpresa>();
		}
		
		public int ProveedorClienteID {
			get { return _ProveedorClienteID; }
			set { _ProveedorClienteID = value; }
		}
		
		public string RazonSocial {
			get { return _RazonSocial; }
			set { _RazonSocial = value; }
		}
		
		public string Direccion {
			get { return _Direccion; }
			set { _Direccion = value; }
		}
		
		public string NroDocumento {
			get { return _NroDocumento; }
			set { _NroDocumento = value; }
		}
		
		public string Telefono1 {
			get { return _Telefono1; }
			set { _Telefono1 = value; }
		}
		
		public string Telefono2 {
			get { return _Telefono2; }
			set { _Telefono2 = value; }
		}
		
		public string Telefono3 {
			get { return _Telefono3; }
			set { _Telefono3 = value; }
		}
		
		public string Email {
			get { return _Email; }
			set { _Email = value; }
		}
		
		public bool Activo {
			get { return _Activo; }
			set { _Activo = value; }
		}
		
		public bool lCliente {
			get { return _lCliente; }
			set { _lCliente = value; }
		}
		
		public bool lProveedor {
			get { return _lProveedor; }
			set { _lProveedor = value; }
		}
		
		public string TipoDocumentoID {
			get { return _TipoDocumentoID; }
			set { _TipoDocumentoID = value; }
		}
		
		public bool Editable {
			get { return _Editable; }
			set { _Editable = value; }
		}
		
		public string EstadoID {
			get { return _EstadoID; }
			set { _EstadoID = value; }
		}
		
		public Int16 SucursalID {
			get { return _SucursalID; }
			set { _SucursalID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public List<AlumnoEmpresa> AlumnoEmpresa {
			get { return _AlumnoEmpresa; }
			set { _AlumnoEmpresa = value; }
		}
	}
	
	/// <summary>
	/// Keyed by a string, unlike most classes here, which use numeric keys.
	/// </summary>
	public class Provincia
	{
		private string _ProvinciaID;
		private string _ProvinciaNombre;
		
		public Provincia()
		{
		}
		
		public string ProvinciaID {
			get { return _ProvinciaID; }
			set { _ProvinciaID = value; }
		}
		
		public string ProvinciaNombre {
			get { return _ProvinciaNombre; }
			set { _ProvinciaNombre = value; }
		}
	}
	
	/// <summary>
	/// Owns the QuizAlumno and QuizPregunta lists, which start empty, while CriterioNota stays
	/// null. CriterioID is a separate int that is never read from CriterioNota, so the two agree
	/// only if the caller sets both.
	/// </summary>
	public class Quiz
	{
		private int _QuizID;
		private int _LeccionID;
		private int _LeccionDesarrolloID;
		private string _TipoQuizID;
		private string _TituloQuiz;
		private string _Instrucciones;
		private bool _Calificable;
		/// <summary>
		/// Non-nullable, so an unset start or end reads as DateTime.MinValue. Nothing here checks
		/// that FechaHoraFin comes after FechaHoraInicio.
		/// </summary>
		private DateTime _FechaHoraInicio;
		private DateTime _FechaHoraFin;
		/// <summary>
		/// A byte, so it holds 0–255, and nothing in this class decrements it.
		/// </summary>
		private byte _IntentosDisponibles;
		private int _RegistroNotasID;
		private int _CriterioID;
		private bool _BancoQuiz;
		private DateTime _FechaAlta;
		private DateTime _FechaUltMod;
		private int _UsuarioAltaID;
		private int _UsuarioModID;
		/// <summary>
		/// Quiz carries EmpresaID but, unlike most classes here, no SucursalID.
		/// </summary>
		private string _EmpresaID;
		
		private CriterioNota _CriterioNota;
		
		private List<QuizAlumno> _QuizAlumno;
		
		private List<QuizPregunta> _QuizPregunta;
		
		public Quiz()
		{
			// Both lists are created empty; the CriterioNota reference is not created.
			QuizAlumno = new List<QuizAlumno>();
			QuizPregunta = new List<QuizPregunta>();
		}
		
		public int QuizID {
			get { return _QuizID; }
			set { _QuizID = value; }
		}
		
		public int LeccionID {
			get { return _LeccionID; }
			set { _LeccionID = value; }
		}
		
		public int LeccionDesarrolloID {
			get { return _LeccionDesarrolloID; }
			set { _LeccionDesarrolloID = value; }
		}
		
		public string TipoQuizID {
			get { return _TipoQuizID; }
			set { _TipoQuizID = value; }
		}
		
		public string TituloQuiz {
			get { return _TituloQuiz; }
			set { _TituloQuiz = value; }
		}
		
		public string Instrucciones {
			get { return _Instrucciones; }
			set { _Instrucciones = value; }
		}
		
		public bool Calificable {
			get { return _Calificable; }
			set { _Calificable = value; }
		}
		
		public DateTime FechaHoraInicio {
			get { return _FechaHoraInicio; }
			set { _FechaHoraInicio = value; }
		}
		
		public DateTime FechaHoraFin {
			get { return _FechaHoraFin; }
			set { _FechaHoraFin = value; }
		}
		
		public byte IntentosDisponibles {
			get { return _IntentosDisponibles; }
			set { _IntentosDisponibles = value; }
		}
		
		public int RegistroNotasID {
			get { return _RegistroNotasID; }
			set { _RegistroNotasID = value; }
		}
		
		public int CriterioID {
			get { return _CriterioID; }
			set { _CriterioID = value; }
		}
		
		public bool BancoQuiz {
			get { return _BancoQuiz; }
			set { _BancoQuiz = value; }
		}
		
		public DateTime FechaAlta {
			get { return _FechaAlta; }
			set { _FechaAlta = value; }
		}
		
		public DateTime FechaUltMod {
			get { return _FechaUltMod; }
			set { _FechaUltMod = value; }
		}
		
		public int UsuarioAltaID {
			get { return _UsuarioAltaID; }
			set { _UsuarioAltaID = value; }
		}
		
		public int UsuarioModID {
			get { return _UsuarioModID; }
			set { _UsuarioModID = value; }
		}
		
		public string EmpresaID {
			get { return _EmpresaID; }
			set { _EmpresaID = value; }
		}
		
		public CriterioNota CriterioNota {
			get { return _CriterioNota; }
			set { _CriterioNota = value; }
		}
		
		public List<QuizAlumno> QuizAlumno {
			get { return _QuizAlumno; }
			set { _QuizAlumno = value; }
		}
		
		public List<QuizPregunta> QuizPregunta {
			get { return _QuizPregunta; }
			set { _QuizPregunta = value; }
		}
	}
}
