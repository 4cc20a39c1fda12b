/*
 * Holds one record of identifiers, two state strings, a decimal final semester note and a subject
 * name as plain read/write properties over private fields. No value is computed or validated. Its
 * members mirror uspGetNotasMateriasAlumnoHistoricoXIDMultiple exactly, but the two types are
 * unrelated and cannot be assigned to one another.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNotasMateriasAlumnoHistorico
    {
		private int historicoAlumnoID;
		private short periodoID;
		private int alumnoID;
		private short carreraID;
		private byte semestreID;
		private short materiaID;
		private byte turnoID;
		private string seccionID;
		private string estadoFinal;
		/// <summary>
		/// NotaFinalSemestre defaults to 0, so a record whose note was never assigned reads the
		/// same as one with a zero note.
		/// </summary>
		private decimal notaFinalSemestre;
		private string estadoMatriculaID;
		private string nombreMateria;

		public uspGetNotasMateriasAlumnoHistorico()
		{

		}

		public int HistoricoAlumnoID
		{
			get { return historicoAlumnoID; }
			set { historicoAlumnoID = value; }
		}

		public short PeriodoID
		{
			get { return periodoID; }
			set { periodoID = value; }
		}

		public int AlumnoID
		{
			get { return alumnoID; }
			set { alumnoID = value; }
		}

		public short CarreraID
		{
			get { return carreraID; }
			set { carreraID = value; }
		}

		public byte SemestreID
		{
			get { return semestreID; }
			set { semestreID = value; }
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

		public string EstadoFinal
		{
			get { return estadoFinal; }
			set { estadoFinal = value; }
		}

		public decimal NotaFinalSemestre
		{
			get { return notaFinalSemestre; }
			set { notaFinalSemestre = value; }
		}

		public string EstadoMatriculaID
		{
			get { return estadoMatriculaID; }
			set { estadoMatriculaID = value; }
		}

		public string NombreMateria
		{
			get { return nombreMateria; }
			set { nombreMateria = value; }
		}
	}
}
