/*
 * Holds one row of values joining several IDs, names and status strings, each exposed by a
 * property that stores and returns its private field with no checks. Every numeric field starts at
 * zero and every string at null, so an unset value looks the same as a stored zero.
 */
namespace PeldeZa
{
    public class ENTGetAdmisionPostulanteCarrera_Result
    {   
        private int admisionPostulanteID;
		private short admisionID;
		private int postulanteID;
		/// <summary>
		/// byte holds only whole numbers from 0 to 255, so a fractional or negative value cannot be
		/// stored here.
		/// </summary>
		private byte nota;
		private int matriculaID;
		/// <summary>
		/// The two status strings are kept apart: estadoIDPostulante and estadoIDAdmision are set
		/// independently.
		/// </summary>
		private string estadoIDPostulante;
		/// <summary>
		/// CarreraID and NombreCarrera are stored side by side with no link, so updating one leaves
		/// the other as it was.
		/// </summary>
		private short carreraID;
		private string nombreCarrera;
		private int alumnoID;
		private string descripcion;
		private string estadoIDAdmision;
		private string nombrePeriodo;
		private short periodoID;
		/// <summary>
		/// byte with a default of 0, so a row where this was never set reads as 0.
		/// </summary>
		private byte motivoRetiroID;
		
        public ENTGetAdmisionPostulanteCarrera_Result()
		{
		}
		public int AdmisionPostulanteID
		{
			get
			{
				return this.admisionPostulanteID;
			}

			set
			{
				this.admisionPostulanteID = value;
            }
		}

		public short AdmisionID
		{
			get
			{
				return this.admisionID;
			}

			set
			{
				this.admisionID = value;
            }
		}

		public int PostulanteID
		{
			get
			{
				return this.postulanteID;
			}

			set
			{
				this.postulanteID = value;
            }
		}

		public byte Nota
		{
			get
			{
				return this.nota;
			}

			set
			{
				this.nota = value;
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

		public string EstadoIDPostulante
		{
			get
			{
				return this.estadoIDPostulante;
			}

			set
			{
				this.estadoIDPostulante = value;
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

		public string NombreCarrera
		{
			get
			{
				return this.nombreCarrera;
			}

			set
			{
				this.nombreCarrera = value;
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

		public string Descripcion
		{
			get
			{
				return this.descripcion;
			}

			set
			{
				this.descripcion = value;
            }
		}

		public string EstadoIDAdmision
		{
			get
			{
				return this.estadoIDAdmision;
			}

			set
			{
				this.estadoIDAdmision = value;
            }
		}

		public string NombrePeriodo
		{
			get
			{
				return this.nombrePeriodo;
			}

			set
			{
				this.nombrePeriodo = value;
            }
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

		public byte MotivoRetiroID
		{
			get
			{
				return this.motivoRetiroID;
			}

			set
			{
				this.motivoRetiroID = value;
            }
		}
    }
}
