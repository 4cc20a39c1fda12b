/*
 * Holds the same twelve values, with the same names and types, as
 * uspGetNotasMateriasAlumnoHistorico, each as a get/set property over a private field with no
 * checks. Because neither type derives from the other, converting between them means copying each
 * property in turn.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNotasMateriasAlumnoHistoricoXIDMultiple
    {
		private int historicoAlumnoID;
		private short periodoID;
		private int alumnoID;
		private short carreraID;
		private byte semestreID;
		private short materiaID;
		/// <summary>
		/// TurnoID and SemestreID are byte, limited to 0 to 255, while CarreraID, MateriaID and
		/// PeriodoID are short, limited to -32768 to 32767.
		/// </summary>
		private byte turnoID;
		private string seccionID;
		private string estadoFinal;
		private decimal notaFinalSemestre;
		/// <summary>
		/// EstadoMatriculaID and EstadoFinal are independent strings, and nothing here keeps them
		/// consistent.
		/// </summary>
		private string estadoMatriculaID;
		private string nombreMateria;

		public uspGetNotasMateriasAlumnoHistoricoXIDMultiple()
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
