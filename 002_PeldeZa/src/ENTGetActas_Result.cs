/*
 * Holds one row of values mixing period, subject, grade, enrolment and person data, each behind a
 * property that stores and returns its private field unchanged. Nothing is computed here, so the
 * fields agree with one another only as far as the code that fills them makes them agree. A new
 * instance has zero in every numeric field and null in every string and in the three nullable
 * dates.
 */
using System;

namespace PeldeZa
{
    public class ENTGetActas_Result
    {   
        private short periodoID;
		private short carreraID;
		/// <summary>
		/// byte keeps semestreID within 0 to 255, and turnoID below shares that range.
		/// </summary>
		private byte semestreID;
		/// <summary>
		/// seccionID is a string, unlike the numeric IDs around it, so it defaults to null rather
		/// than zero.
		/// </summary>
		private string seccionID;
		private byte turnoID;
		/// <summary>
		/// The three DateTime? fields start as null, so a missing date stays distinct from
		/// DateTime.MinValue; check HasValue or use ?? before reading them.
		/// </summary>
		private DateTime? fechaInicio;
		private DateTime? fechaFin;
		private short materiaID;
		private string nombreMateria;
		private int docenteID;
		/// <summary>
		/// The three grades are decimal, so fractional values such as 14.5 are kept exactly without
		/// binary rounding. NotaFinalSemestre is its own field and is not computed from NotaUnidad1
		/// and NotaUnidad2.
		/// </summary>
		private decimal notaUnidad1;
		private decimal notaUnidad2;
		private decimal notaFinalSemestre;
		/// <summary>
		/// short holds whole numbers only, so a fractional value such as 87.5 can be stored here
		/// only after the caller rounds or truncates it.
		/// </summary>
		private short porAsistencia;
		private int matriculaID;
		private string condicionMatricula;
		/// <summary>
		/// descripcionEstadoMatricula and estadoMatricula are separate strings, and setting one
		/// leaves the other unchanged.
		/// </summary>
		private string descripcionEstadoMatricula;
		private string estadoMatricula;
		private int alumnoID;
		private string nombresCompletos;
		private string sexo;
		private DateTime? fechaNacimiento;
		private string nroDocumento;
		/// <summary>
		/// Stored apart from fechaNacimiento, so changing one does not update the other.
		/// </summary>
		private int edad;
		
        public ENTGetActas_Result()
		{
		}
		public short PeriodoID
		{
			get
			{
				return this.periodoID;
			}

			set
			{
				this.periodoID = value;
            }
		}

		public short CarreraID
		{
			get
			{
				return this.carreraID;
			}

			set
			{
				this.carreraID = value;
            }
		}

		public byte SemestreID
		{
			get
			{
				return this.semestreID;
			}

			set
			{
				this.semestreID = value;
            }
		}

		public string SeccionID
		{
			get
			{
				return this.seccionID;
			}

			set
			{
				this.seccionID = value;
            }
		}

		public byte TurnoID
		{
			get
			{
				return this.turnoID;
			}

			set
			{
				this.turnoID = value;
            }
		}

		public DateTime? FechaInicio
		{
			get
			{
				return this.fechaInicio;
			}

			set
			{
				this.fechaInicio = value;
            }
		}

		public DateTime? FechaFin
		{
			get
			{
				return this.fechaFin;
			}

			set
			{
				this.fechaFin = value;
            }
		}

		public short MateriaID
		{
			get
			{
				return this.materiaID;
			}

			set
			{
				this.materiaID = value;
            }
		}

		public string NombreMateria
		{
			get
			{
				return this.nombreMateria;
			}

			set
			{
				this.nombreMateria = value;
            }
		}

		public int DocenteID
		{
			get
			{
				return this.docenteID;
			}

			set
			{
				this.docenteID = value;
            }
		}

		public decimal NotaUnidad1
		{
			get
			{
				return this.notaUnidad1;
			}

			set
			{
				this.notaUnidad1 = value;
            }
		}

		public decimal NotaUnidad2
		{
			get
			{
				return this.notaUnidad2;
			}

			set
			{
				this.notaUnidad2 = value;
            }
		}

		public decimal NotaFinalSemestre
		{
			get
			{
				return this.notaFinalSemestre;
			}

			set
			{
				this.notaFinalSemestre = value;
            }
		}

		public short PorAsistencia
		{
			get
			{
				return this.porAsistencia;
			}

			set
			{
				this.porAsistencia = value;
            }
		}

		public int MatriculaID
		{
			get
			{
				return this.matriculaID;
			}

			set
			{
				this.matriculaID = value;
            }
		}

		public string CondicionMatricula
		{
			get
			{
				return this.condicionMatricula;
			}

			set
			{
				this.condicionMatricula = value;
            }
		}

		public string DescripcionEstadoMatricula
		{
			get
			{
				return this.descripcionEstadoMatricula;
			}

			set
			{
				this.descripcionEstadoMatricula = value;
            }
		}

		public string EstadoMatricula
		{
			get
			{
				return this.estadoMatricula;
			}

			set
			{
				this.estadoMatricula = value;
            }
		}

		public int AlumnoID
		{
			get
			{
				return this.alumnoID;
			}

			set
			{
				this.alumnoID = value;
            }
		}

		public string NombresCompletos
		{
			get
			{
				return this.nombresCompletos;
			}

			set
			{
				this.nombresCompletos = value;
            }
		}

		public string Sexo
		{
			get
			{
				return this.sexo;
			}

			set
			{
				this.sexo = value;
            }
		}

		public DateTime? FechaNacimiento
		{
			get
			{
				return this.fechaNacimiento;
			}

			set
			{
				this.fechaNacimiento = value;
            }
		}

		public string NroDocumento
		{
			get
			{
				return this.nroDocumento;
			}

			set
			{
				this.nroDocumento = value;
            }
		}

		public int Edad
		{
			get
			{
				return this.edad;
			}

			set
			{
				this.edad = value;
            }
		}
    }
}
