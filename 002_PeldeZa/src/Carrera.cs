/*
 * Models one record with a short CarreraID, descriptive strings, an authorisation date, byte
 * counts, a decimal credit total, two CNF settings, audit stamps, branch and company keys, and
 * eleven typed lists of related records. The constructor creates every list empty, so a fresh
 * instance can be appended to without null checks. The list setters still accept null or a list
 * shared with another object. Scalar properties are direct field access with no validation.
 * Nothing in the class keeps the lists, their items' back-references, or the counts and totals
 * consistent with one another.
 */
namespace PeldeZa
{
	using System;


	public class Carrera
	{
		/// <summary>
		/// Each related collection is a List&lt;T&gt; exposed through a public getter and setter.
		/// The getter returns the live list, so an Add through the property changes this instance
		/// directly.
		/// </summary>
		private System.Collections.Generic.List<AlumnoCarrera> lisAlumnoCarrera;
		private System.Collections.Generic.List<AlumnoCarreraDocumento> lisAlumnoCarreraDocumento;
		private System.Collections.Generic.List<AlumnoCertificado> lisAlumnoCertificado;
		private System.Collections.Generic.List<CarreraDetalleUnidad> lisCarreraDetalleUnidad;
		private System.Collections.Generic.List<CarreraTipoCriterio> lisCarreraTipoCriterio;
		private System.Collections.Generic.List<GrupoCarrera> lisGrupoCarrera;
		private System.Collections.Generic.List<Matricula> lisMatricula;
		private System.Collections.Generic.List<NominaEgresados> lisNominaEgresados;
		private System.Collections.Generic.List<Pensun> lisPensun;
		private System.Collections.Generic.List<PlanEstudios> lisPlanEstudios;
		private System.Collections.Generic.List<PlantillaPlanPagoDetalle> lisPlantillaPlanPagoDetalle;
		private short shtCarreraID;
		private string chrCodigoCarrera;
		private string chrNombreCarrera;
		private string chrNombreAbreviado;
		private string chrTipoCarreraID;
		private string chrTipoPlanID;
		private string chrNroAutCarrera;
		private System.DateTime dtmFechaAutCarrera;
		private string chrTipoGestionID;
		/// <summary>
		/// CantidadSemestres, CantUnidadesXDefecto, CantPerXGrupoPedido and
		/// CNFNotaMinimaAprobatoria are bytes, so they range from 0 to 255. An unchecked cast from
		/// a larger int keeps the value modulo 256 (300 becomes 44), while a checked cast throws
		/// OverflowException.
		/// </summary>
		private byte bytCantidadSemestres;
		/// <summary>
		/// TotalCreditos is decimal, so a fractional value such as 3.5 is kept exactly. The class
		/// does not compare it with any sum over the related lists.
		/// </summary>
		private decimal decTotalCreditos;
		private byte bytCantUnidadesXDefecto;
		private byte bytCantPerXGrupoPedido;
		private byte bytCNFNotaMinimaAprobatoria;
		/// <summary>
		/// Because the field is a plain bool, CNFControlaConsistenciaEnHorario reads false when its
		/// setter is never called.
		/// </summary>
		private bool blnCNFControlaConsistenciaEnHorario;
		private System.DateTime dtmFechaAlta;
		private System.DateTime dtmFechaUltMod;
		private string chrUsuarioAltaID;
		private string chrUsuarioModID;
		private short shtSucursalID;
		private string chrEmpresaID;
		/// <summary>
		/// Lists are assigned through the property setters, which only store the value. After
		/// construction all eleven are empty and non-null, so a list property never set elsewhere
		/// still returns an empty list rather than null.
		/// </summary>
		public Carrera()
		{
			this.AlumnoCarrera = new System.Collections.Generic.List<AlumnoCarrera>();
			this.AlumnoCarreraDocumento = new System.Collections.Generic.List<AlumnoCarreraDocumento>();
			this.AlumnoCertificado = new System.Collections.Generic.List<AlumnoCertificado>();
			this.CarreraDetalleUnidad = new System.Collections.Generic.List<CarreraDetalleUnidad>();
			this.CarreraTipoCriterio = new System.Collections.Generic.List<CarreraTipoCriterio>();
			this.GrupoCarrera = new System.Collections.Generic.List<GrupoCarrera>();
			this.Matricula = new System.Collections.Generic.List<Matricula>();
			this.NominaEgresados = new System.Collections.Generic.List<NominaEgresados>();
			this.Pensun = new System.Collections.Generic.List<Pensun>();
			this.PlanEstudios = new System.Collections.Generic.List<PlanEstudios>();
			this.PlantillaPlanPagoDetalle = new System.Collections.Generic.List<PlantillaPlanPagoDetalle>();
		}
		public short CarreraID 
		{
			get { return this.shtCarreraID ; }
			set { this.shtCarreraID  = value; }
		}
		public string CodigoCarrera 
		{
			get { return this.chrCodigoCarrera ; }
			set { this.chrCodigoCarrera  = value; }
		}
		public string NombreCarrera 
		{
			get { return this.chrNombreCarrera ; }
			set { this.chrNombreCarrera  = value; }
		}
		public string NombreAbreviado 
		{
			get { return this.chrNombreAbreviado ; }
			set { this.chrNombreAbreviado  = value; }
		}
		public string TipoCarreraID 
		{
			get { return this.chrTipoCarreraID ; }
			set { this.chrTipoCarreraID  = value; }
		}
		public string TipoPlanID 
		{
			get { return this.chrTipoPlanID ; }
			set { this.chrTipoPlanID  = value; }
		}
		public string NroAutCarrera 
		{
			get { return this.chrNroAutCarrera ; }
			set { this.chrNroAutCarrera  = value; }
		}
		public System.DateTime FechaAutCarrera 
		{
			get { return this.dtmFechaAutCarrera ; }
			set { this.dtmFechaAutCarrera  = value; }
		}
		public string TipoGestionID 
		{
			get { return this.chrTipoGestionID ; }
			set { this.chrTipoGestionID  = value; }
		}
		public byte CantidadSemestres 
		{
			get { return this.bytCantidadSemestres ; }
			set { this.bytCantidadSemestres  = value; }
		}
		public decimal TotalCreditos 
		{
			get { return this.decTotalCreditos ; }
			set { this.decTotalCreditos  = value; }
		}
		public byte CantUnidadesXDefecto 
		{
			get { return this.bytCantUnidadesXDefecto ; }
			set { this.bytCantUnidadesXDefecto  = value; }
		}
		public byte CantPerXGrupoPedido 
		{
			get { return this.bytCantPerXGrupoPedido ; }
			set { this.bytCantPerXGrupoPedido  = value; }
		}
		public byte CNFNotaMinimaAprobatoria 
		{
			get { return this.bytCNFNotaMinimaAprobatoria ; }
			set { this.bytCNFNotaMinimaAprobatoria  = value; }
		}
		public bool CNFControlaConsistenciaEnHorario 
		{
			get { return this.blnCNFControlaConsistenciaEnHorario ; }
			set { this.blnCNFControlaConsistenciaEnHorario  = value; }
		}
		public System.DateTime FechaAlta 
		{
			get { return this.dtmFechaAlta ; }
			set { this.dtmFechaAlta  = value; }
		}
		public System.DateTime FechaUltMod 
		{
			get { return this.dtmFechaUltMod ; }
			set { this.dtmFechaUltMod  = value; }
		}
		public string UsuarioAltaID 
		{
			get { return this.chrUsuarioAltaID ; }
			set { this.chrUsuarioAltaID  = value; }
		}
		public string UsuarioModID 
		{
			get { return this.chrUsuarioModID ; }
			set { this.chrUsuarioModID  = value; }
		}
		public short SucursalID 
		{
			get { return this.shtSucursalID ; }
			set { this.shtSucursalID  = value; }
		}
		public string EmpresaID 
		{
			get { return this.chrEmpresaID ; }
			set { this.chrEmpresaID  = value; }
		}
		/// <summary>
		/// Assigning this property replaces the whole list, and items in the old list are not
		/// carried over. Assigning null makes later Add calls through the property throw
		/// NullReferenceException.
		/// </summary>
		public System.Collections.Generic.List<AlumnoCarrera> AlumnoCarrera
		{
			get { return this.lisAlumnoCarrera; }
			set { this.lisAlumnoCarrera = value; }
		}
		public System.Collections.Generic.List<AlumnoCarreraDocumento> AlumnoCarreraDocumento
		{
			get { return this.lisAlumnoCarreraDocumento; }
			set { this.lisAlumnoCarreraDocumento = value; }
		}
		public System.Collections.Generic.List<AlumnoCertificado> AlumnoCertificado
		{
			get { return this.lisAlumnoCertificado; }
			set { this.lisAlumnoCertificado = value; }
		}
		/// <summary>
		/// Adding a CarreraDetalleUnidad or CarreraTipoCriterio to its list does not set that
		/// item's CarreraID or Carrera reference. Callers that need the back-link must set it on
		/// the item themselves.
		/// </summary>
		public System.Collections.Generic.List<CarreraDetalleUnidad> CarreraDetalleUnidad
		{
			get { return this.lisCarreraDetalleUnidad; }
			set { this.lisCarreraDetalleUnidad = value; }
		}
		public System.Collections.Generic.List<CarreraTipoCriterio> CarreraTipoCriterio
		{
			get { return this.lisCarreraTipoCriterio; }
			set { this.lisCarreraTipoCriterio = value; }
		}
		public System.Collections.Generic.List<GrupoCarrera> GrupoCarrera
		{
			get { return this.lisGrupoCarrera; }
			set { this.lisGrupoCarrera = value; }
		}
		public System.Collections.Generic.List<Matricula> Matricula
		{
			get { return this.lisMatricula; }
			set { this.lisMatricula = value; }
		}
		public System.Collections.Generic.List<NominaEgresados> NominaEgresados
		{
			get { return this.lisNominaEgresados; }
			set { this.lisNominaEgresados = value; }
		}
		public System.Collections.Generic.List<Pensun> Pensun
		{
			get { return this.lisPensun; }
			set { this.lisPensun = value; }
		}
		public System.Collections.Generic.List<PlanEstudios> PlanEstudios
		{
			get { return this.lisPlanEstudios; }
			set { this.lisPlanEstudios = value; }
		}
		public System.Collections.Generic.List<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle
		{
			get { return this.lisPlantillaPlanPagoDetalle; }
			set { this.lisPlantillaPlanPagoDetalle = value; }
		}
	}
}
