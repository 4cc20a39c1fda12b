/*
 * Carries one record of identifiers, a visibility flag, sex and an optional birth date as plain
 * read/write properties. Each property is backed by a private field with no checks, so whatever a
 * caller assigns is stored unchanged.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetNominaXPeriodo
    {
		private int regNominaID;
		private short periodoID;
		private byte semestreID;
		private short carreraID;
		private short materiaID;
		private byte turnoID;
		private string seccionID;
		private int alumnoID;
		private string alumnoAdicional;
		/// <summary>
		/// VisualizarSN defaults to false, so an instance whose flag is never assigned reports
		/// false.
		/// </summary>
		private bool visualizarSN;
		private string sexo;
		/// <summary>
		/// Nullable, so an absent birth date reads as null instead of DateTime.MinValue, which a
		/// non-nullable field would default to.
		/// </summary>
		private DateTime? fechaNacimiento;

		public uspGetNominaXPeriodo()
		{

		}

		public int RegNominaID
		{
			get { return regNominaID; }
			set { regNominaID = value; }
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

		public int AlumnoID
		{
			get { return alumnoID; }
			set { alumnoID = value; }
		}

		public string AlumnoAdicional
		{
			get { return alumnoAdicional; }
			set { alumnoAdicional = value; }
		}

		public bool VisualizarSN
		{
			get { return visualizarSN; }
			set { visualizarSN = value; }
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


	}
}
