/*
 * Holds four numbers through pass-through properties. All four start at zero, so an unassigned
 * field looks the same as one set to zero.
 */
namespace PeldeZa
{
    public class ENTGetAdmisionPostulanteAll_Result
    {   
        /// <summary>
        /// periodoIDAdmision and periodoIDMatricula are separate fields, and nothing here requires
        /// them to match.
        /// </summary>
        private short periodoIDAdmision;
		private int alumnoID;
		private int matriculaID;
		private short periodoIDMatricula;
		
        public ENTGetAdmisionPostulanteAll_Result()
		{
		}
		public short PeriodoIDAdmision
		{
			get
			{
				return this.periodoIDAdmision;
			}

			set
			{
				this.periodoIDAdmision = value;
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

		public short PeriodoIDMatricula
		{
			get
			{
				return this.periodoIDMatricula;
			}

			set
			{
				this.periodoIDMatricula = value;
            }
		}
    }
}
