/*
 * Holds one flat record that combines period, section and subject identifiers, a unit and its
 * weight, a criterion with its weight and order, loaded and calculated notes, and student and
 * teacher details. Every member is a get/set property over a private field, and nothing is
 * computed, validated or kept in step, so the class only carries values set by its caller. A new
 * instance has zero for every number and null for every string and nullable date.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNotasAlumnosGen
    {
		private int registroNotasID;
		private short periodoID;
		private int docenteID;
		private byte semestreID;
		private short carreraID;
		private short materiaID;
		private byte turnoID;
		private string seccionID;
		/// <summary>
		/// The weights here are byte and hold 0 to 255. A caller converting a larger int must cast,
		/// and in an unchecked context 300 becomes 44.
		/// </summary>
		private byte pesoUnidad;
		private string descripcionUnidad;
		private int alumnoID;
		/// <summary>
		/// Both notes are decimal and default to 0, so an unassigned note cannot be told apart from
		/// a recorded 0.
		/// </summary>
		private decimal notaCargada;
		/// <summary>
		/// NotaCalculada is not derived from NotaCargada or the weights here. It holds whatever the
		/// caller assigns.
		/// </summary>
		private decimal notaCalculada;
		private string descripcionCriterio;
		private byte pesoCriterio;
		private byte ordenID;
		private int registroNotasDetalleID;
		private int criterioID;
		private byte unidadID;
		private string tipoCriterioID;
		private byte pesoTipoCriterio;
		/// <summary>
		/// CantidadCriterios is a stored count, not a count of anything this object holds, so it is
		/// correct only if the caller sets it.
		/// </summary>
		private int cantidadCriterios;
		private string tituloModulo;
		private string nombresAlumno;
		private DateTime? fechaNacimiento;
		private string sexo;
		private string codReferencia;
		private string nroDocumento;
		private string nombresDocente;
		/// <summary>
		/// Period start and end are nullable and independent, and nothing checks that PeriodoInicio
		/// falls before PeriodoFin.
		/// </summary>
		private DateTime? periodoInicio;
		private DateTime? periodoFin;
		private string aliasSeccion;
		private string nombreMateria;
		private string nombreCapacidadTerminal;
		/// <summary>
		/// Credits are decimal, so fractional values such as 1.5 are kept exactly, without binary
		/// rounding.
		/// </summary>
		private decimal creditosMateria;

		/// <summary>
		/// The public parameterless constructor leaves every field at its default, so the object
		/// can be created empty and filled afterwards, for example with an object initializer.
		/// </summary>
		public uspGetNotasAlumnosGen()
		{

		}

		public int RegistroNotasID
		{
			get { return registroNotasID; }
			set { registroNotasID = value; }
		}

		public short PeriodoID
		{
			get { return periodoID; }
			set { periodoID = value; }
		}

		public int DocenteID
		{
			get { return docenteID; }
			set { docenteID = value; }
		}

		public byte SemestreID
		{
			get { return semestreID; }
			set { semestreID = value; }
		}

		public short CarreraID
		{
			get { return carreraID; }
			set { carreraID = value; }
		}

		public short MateriaID
		{
			get { return materiaID; }
			set { materiaID = value; }
		}

		public byte TurnoID
		{
			get { return turnoID; }
			set { turnoID = value; }
		}

		public string SeccionID
		{
			get { return seccionID; }
			set { seccionID = value; }
		}

		public byte PesoUnidad
		{
			get { return pesoUnidad; }
			set { pesoUnidad = value; }
		}

		public string DescripcionUnidad
		{
			get { return descripcionUnidad; }
			set { descripcionUnidad = value; }
		}

		public int AlumnoID
		{
			get { return alumnoID; }
			set { alumnoID = value; }
		}

		public decimal NotaCargada
		{
			get { return notaCargada; }
			set { notaCargada = value; }
		}

		public decimal NotaCalculada
		{
			get { return notaCalculada; }
			set { notaCalculada = value; }
		}

		public string DescripcionCriterio
		{
			get { return descripcionCriterio; }
			set { descripcionCriterio = value; }
		}

		public byte PesoCriterio
		{
			get { return pesoCriterio; }
			set { pesoCriterio = value; }
		}

		public byte OrdenID
		{
			get { return ordenID; }
			set { ordenID = value; }
		}

		public int RegistroNotasDetalleID
		{
			get { return registroNotasDetalleID; }
			set { registroNotasDetalleID = value; }
		}

		public int CriterioID
		{
			get { return criterioID; }
			set { criterioID = value; }
		}

		public byte UnidadID
		{
			get { return unidadID; }
			set { unidadID = value; }
		}

		public string TipoCriterioID
		{
			get { return tipoCriterioID; }
			set { tipoCriterioID = value; }
		}

		public byte PesoTipoCriterio
		{
			get { return pesoTipoCriterio; }
			set { pesoTipoCriterio = value; }
		}

		public int CantidadCriterios
		{
			get { return cantidadCriterios; }
			set { cantidadCriterios = value; }
		}

		public string TituloModulo
		{
			get { return tituloModulo; }
			set { tituloModulo = value; }
		}

		public string NombresAlumno
		{
			get { return nombresAlumno; }
			set { nombresAlumno = value; }
		}

		public DateTime? FechaNacimiento
		{
			get { return fechaNacimiento; }
			set { fechaNacimiento = value; }
		}

		public string Sexo
		{
			get { return sexo; }
			set { sexo = value; }
		}

		public string CodReferencia
		{
			get { return codReferencia; }
			set { codReferencia = value; }
		}

		public string NroDocumento
		{
			get { return nroDocumento; }
			set { nroDocumento = value; }
		}

		public string NombresDocente
		{
			get { return nombresDocente; }
			set { nombresDocente = value; }
		}

		public DateTime? PeriodoInicio
		{
			get { return periodoInicio; }
			set { periodoInicio = value; }
		}

		public DateTime? PeriodoFin
		{
			get { return periodoFin; }
			set { periodoFin = value; }
		}

		public string AliasSeccion
		{
			get { return aliasSeccion; }
			set { aliasSeccion = value; }
		}

		public string NombreMateria
		{
			get { return nombreMateria; }
			set { nombreMateria = value; }
		}

		public string NombreCapacidadTerminal
		{
			get { return nombreCapacidadTerminal; }
			set { nombreCapacidadTerminal = value; }
		}

		public decimal CreditosMateria
		{
			get { return creditosMateria; }
			set { creditosMateria = value; }
		}


	}
}
