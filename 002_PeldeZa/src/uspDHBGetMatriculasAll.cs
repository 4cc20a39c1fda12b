/*
 * Flat record of twenty-six values, each a private field behind a get/set property with no checks;
 * nothing is computed, defaulted or cross-checked, so related values such as CarreraID and
 * NombreCarrera can disagree unless whoever fills the object keeps them consistent.
 */
using System;
namespace PeldeZa
{
	public class uspDHBGetMatriculasAll
	{
		private Int32 vniMatriculaID;
		public Int32 MatriculaID
		{
			get { return vniMatriculaID; }
			set { vniMatriculaID = value; }
		}
		/// <summary>
		/// Byte fields accept 0 to 255 only; an unchecked (Byte)300 stores 44 silently.
		/// </summary>
		private Byte vniTipoMatriculaID;
		public Byte TipoMatriculaID
		{
			get { return vniTipoMatriculaID; }
			set { vniTipoMatriculaID = value; }
		}
		private Int32 vniAlumnoID;
		public Int32 AlumnoID
		{
			get { return vniAlumnoID; }
			set { vniAlumnoID = value; }
		}
		private Int16 vniPeriodoID;
		public Int16 PeriodoID
		{
			get { return vniPeriodoID; }
			set { vniPeriodoID = value; }
		}
		private Int16 vniCarreraID;
		public Int16 CarreraID
		{
			get { return vniCarreraID; }
			set { vniCarreraID = value; }
		}
		private Byte vniSemestreID;
		public Byte SemestreID
		{
			get { return vniSemestreID; }
			set { vniSemestreID = value; }
		}
		private Byte vniTurnoID;
		public Byte TurnoID
		{
			get { return vniTurnoID; }
			set { vniTurnoID = value; }
		}
		/// <summary>
		/// Strings start as null, not empty, so readers must test for null before using them.
		/// </summary>
		private String vnsSeccionID;
		public String SeccionID
		{
			get { return vnsSeccionID; }
			set { vnsSeccionID = value; }
		}
		/// <summary>
		/// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime vndFechaMatricula;
		public DateTime FechaMatricula
		{
			get { return vndFechaMatricula; }
			set { vndFechaMatricula = value; }
		}
		private String vnsEstadoID;
		public String EstadoID
		{
			get { return vnsEstadoID; }
			set { vnsEstadoID = value; }
		}
		private String vnsCondicionID;
		public String CondicionID
		{
			get { return vnsCondicionID; }
			set { vnsCondicionID = value; }
		}
		private String vnsObservaciones;
		public String Observaciones
		{
			get { return vnsObservaciones; }
			set { vnsObservaciones = value; }
		}
		private Int16 vniSucursalID;
		public Int16 SucursalID
		{
			get { return vniSucursalID; }
			set { vniSucursalID = value; }
		}
		private String vnsTipoCarreraID;
		public String TipoCarreraID
		{
			get { return vnsTipoCarreraID; }
			set { vnsTipoCarreraID = value; }
		}
		private String vnsNombreCarrera;
		public String NombreCarrera
		{
			get { return vnsNombreCarrera; }
			set { vnsNombreCarrera = value; }
		}
		private String vnsDescriTipoPlan;
		public String DescriTipoPlan
		{
			get { return vnsDescriTipoPlan; }
			set { vnsDescriTipoPlan = value; }
		}
		private String vnsNombrePeriodo;
		public String NombrePeriodo
		{
			get { return vnsNombrePeriodo; }
			set { vnsNombrePeriodo = value; }
		}
		/// <summary>
		/// Stored as given, not counted from anything in this object.
		/// </summary>
		private Int32 vniCantMatriculas;
		public Int32 CantMatriculas
		{
			get { return vniCantMatriculas; }
			set { vniCantMatriculas = value; }
		}
		/// <summary>
		/// These yes/no flags and Concluido are strings, not Boolean, so any text, empty or null is
		/// accepted and comparison is left to callers.
		/// </summary>
		private String vnoTrabajaSiNo;
		public String TrabajaSiNo
		{
			get { return vnoTrabajaSiNo; }
			set { vnoTrabajaSiNo = value; }
		}
		private String vnoTrabajaEnSuRamoSiNo;
		public String TrabajaEnSuRamoSiNo
		{
			get { return vnoTrabajaEnSuRamoSiNo; }
			set { vnoTrabajaEnSuRamoSiNo = value; }
		}
		private String vnoTituladoSiNo;
		public String TituladoSiNo
		{
			get { return vnoTituladoSiNo; }
			set { vnoTituladoSiNo = value; }
		}
		private String vnoPasantiaSiNo;
		public String PasantiaSiNo
		{
			get { return vnoPasantiaSiNo; }
			set { vnoPasantiaSiNo = value; }
		}
		private String vnoConcluido;
		public String Concluido
		{
			get { return vnoConcluido; }
			set { vnoConcluido = value; }
		}
		/// <summary>
		/// EmpresaID is Int32 here but String in the other holders that carry it, so values need
		/// conversion when moved across.
		/// </summary>
		private Int32 vniEmpresaID;
		public Int32 EmpresaID
		{
			get { return vniEmpresaID; }
			set { vniEmpresaID = value; }
		}
		/// <summary>
		/// Zero is both the default and a possible assigned value, so it cannot show whether a
		/// company was set.
		/// </summary>
		private Int32 vniEmpresaIDPasantia;
		public Int32 EmpresaIDPasantia
		{
			get { return vniEmpresaIDPasantia; }
			set { vniEmpresaIDPasantia = value; }
		}
		private Int32 vniPersonalID;
		public Int32 PersonalID
		{
			get { return vniPersonalID; }
			set { vniPersonalID = value; }
		}
	}
}
