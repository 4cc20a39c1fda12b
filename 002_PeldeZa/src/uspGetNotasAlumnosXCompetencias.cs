/*
 * Holds one flat record combining enrollment, student, subject, criterion, unit and note values
 * with attendance and period dates. Each member is a plain property over a private field, with no
 * computation, validation or cross-checks, so keeping related values consistent is up to the
 * caller that fills it. Several weights and the order are int here, unlike their byte counterparts
 * in uspGetNotasAlumnosGen, so copying those values into that class needs an explicit cast.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNotasAlumnosXCompetencias
    {
		private int ordenRegistro;
		private string tipoCalificacion;
		private int registroNotasID;
		private string nombresDocente;
		private short periodoID;
		private byte semestreID;
		private short carreraID;
		private short materiaID;
		private byte turnoID;
		private string seccionID;
		private int matriculaID;
		private string condicionMatriculaID;
		private string descripcionCondicionMatricula;
		private string descripcionEstadoMatricula;
		private int alumnoID;
		private string codigoAlumno;
		private string nroDocumento;
		/// <summary>
		/// Edad is stored separately from FechaNacimiento, and neither is computed from the other,
		/// so they can disagree; for example, an unset Edad of 0 can sit beside a real birth date.
		/// </summary>
		private int edad;
		private string nombresAlumno;
		private string sexo;
		private DateTime? fechaNacimiento;
		private string codigoMateria;
		private string nombreMateria;
		/// <summary>
		/// None of the six note values here (NotaCargada, NotaCalculada, Nota, NotaPCA, NotaUnidad,
		/// NotaFinal) is derived from another. Each defaults to 0 when unassigned, the same as a
		/// genuine zero.
		/// </summary>
		private decimal notaCargada;
		private decimal notaCalculada;
		private decimal nota;
		private decimal notaPCA;
		private decimal notaUnidad;
		private decimal notaFinal;
		/// <summary>
		/// PorcentajeAsistencia has no range limit here, so values below 0 or above 100 are stored
		/// as given.
		/// </summary>
		private decimal porcentajeAsistencia;
		private byte unidadID;
		private int criterioID;
		/// <summary>
		/// OrdenID is int here while UnidadID stays byte. An order of 300 copied into a byte field
		/// with an unchecked cast becomes 44.
		/// </summary>
		private int ordenID;
		private string descripcionCriterio;
		/// <summary>
		/// PesoCriterio, PesoUnidad and PesoTipoCriterio are unconstrained ints, so nothing ensures
		/// they add up to any total.
		/// </summary>
		private int pesoCriterio;
		private int pesoUnidad;
		private string tipoCriterioID;
		private string descripcionTipoCriterio;
		/// <summary>
		/// OrdenTipoCriterio is a string, so if entries are ordered by it as text, "10" sorts
		/// before "9" under ordinal comparison.
		/// </summary>
		private string ordenTipoCriterio;
		private int pesoTipoCriterio;
		/// <summary>
		/// CantidadCriterios is stored rather than counted from data in this object, and it
		/// reflects only what the caller assigns.
		/// </summary>
		private int cantidadCriterios;
		private string tituloModulo;
		private string grupoAlumno;
		private DateTime? periodoInicio;
		private DateTime? periodoFin;
		/// <summary>
		/// Condicion is a free string separate from CondicionMatriculaID and its description, and
		/// no link between them is enforced here.
		/// </summary>
		private string condicion;
		/// <summary>
		/// DocenteID sits beside NombresDocente without any check that the name matches the id.
		/// </summary>
		private int docenteID;

		/// <summary>
		/// Callers create an empty instance and then assign properties, and every field keeps its
		/// default until then.
		/// </summary>
		public uspGetNotasAlumnosXCompetencias()
		{

		}

		public int OrdenRegistro
		{
			get { return ordenRegistro; }
			set { ordenRegistro = value; }
		}

		public string TipoCalificacion
		{
			get { return tipoCalificacion; }
			set { tipoCalificacion = value; }
		}

		public int RegistroNotasID
		{
			get { return registroNotasID; }
			set { registroNotasID = value; }
		}

		public string NombresDocente
		{
			get { return nombresDocente; }
			set { nombresDocente = value; }
		}

		public short PeriodoID
		{
			get { return periodoID; }
			set { periodoID = value; }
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

		public int MatriculaID
		{
			get { return matriculaID; }
			set { matriculaID = value; }
		}

		public string CondicionMatriculaID
		{
			get { return condicionMatriculaID; }
			set { condicionMatriculaID = value; }
		}

		public string DescripcionCondicionMatricula
		{
			get { return descripcionCondicionMatricula; }
			set { descripcionCondicionMatricula = value; }
		}

		public string DescripcionEstadoMatricula
		{
			get { return descripcionEstadoMatricula; }
			set { descripcionEstadoMatricula = value; }
		}

		public int AlumnoID
		{
			get { return alumnoID; }
			set { alumnoID = value; }
		}

		public string CodigoAlumno
		{
			get { return codigoAlumno; }
			set { codigoAlumno = value; }
		}

		public string NroDocumento
		{
			get { return nroDocumento; }
			set { nroDocumento = value; }
		}

		public int Edad
		{
			get { return edad; }
			set { edad = value; }
		}

		public string NombresAlumno
		{
			get { return nombresAlumno; }
			set { nombresAlumno = value; }
		}

		public string Sexo
		{
			get { return sexo; }
			set { sexo = value; }
		}

		public DateTime? FechaNacimiento
		{
			get { return fechaNacimiento; }
			set { fechaNacimiento = value; }
		}

		public string CodigoMateria
		{
			get { return codigoMateria; }
			set { codigoMateria = value; }
		}

		public string NombreMateria
		{
			get { return nombreMateria; }
			set { nombreMateria = value; }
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

		public decimal Nota
		{
			get { return nota; }
			set { nota = value; }
		}

		public decimal NotaPCA
		{
			get { return notaPCA; }
			set { notaPCA = value; }
		}

		public decimal NotaUnidad
		{
			get { return notaUnidad; }
			set { notaUnidad = value; }
		}

		public decimal NotaFinal
		{
			get { return notaFinal; }
			set { notaFinal = value; }
		}

		public decimal PorcentajeAsistencia
		{
			get { return porcentajeAsistencia; }
			set { porcentajeAsistencia = value; }
		}

		public byte UnidadID
		{
			get { return unidadID; }
			set { unidadID = value; }
		}

		public int CriterioID
		{
			get { return criterioID; }
			set { criterioID = value; }
		}

		public int OrdenID
		{
			get { return ordenID; }
			set { ordenID = value; }
		}

		public string DescripcionCriterio
		{
			get { return descripcionCriterio; }
			set { descripcionCriterio = value; }
		}

		public int PesoCriterio
		{
			get { return pesoCriterio; }
			set { pesoCriterio = value; }
		}

		public int PesoUnidad
		{
			get { return pesoUnidad; }
			set { pesoUnidad = value; }
		}

		public string TipoCriterioID
		{
			get { return tipoCriterioID; }
			set { tipoCriterioID = value; }
		}

		public string DescripcionTipoCriterio
		{
			get { return descripcionTipoCriterio; }
			set { descripcionTipoCriterio = value; }
		}

		public string OrdenTipoCriterio
		{
			get { return ordenTipoCriterio; }
			set { ordenTipoCriterio = value; }
		}

		public int PesoTipoCriterio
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

		public string GrupoAlumno
		{
			get { return grupoAlumno; }
			set { grupoAlumno = value; }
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

		public string Condicion
		{
			get { return condicion; }
			set { condicion = value; }
		}

		public int DocenteID
		{
			get { return docenteID; }
			set { docenteID = value; }
		}


	}
}
