/*
 * Carries twelve values for one record in public read-write properties. Each property reads and
 * writes its own private field with no checks or conversions, so whatever a caller assigns is
 * returned unchanged. No accessor reads another field, so the properties can be set in any order.
 */
using System;

namespace PeldeZa
{
	public class uspGetMateriasParaMatricular
	{
		private short periodoID;
		private short carreraID;
		private byte semestreID;
		private short materiaID;
		/// <summary>
		/// A byte holds 0 to 255; an unchecked cast such as (byte)300 stores 44.
		/// </summary>
		private byte turnoID;
		private string seccionID;
		/// <summary>
		/// Nullable, so it stays null until set; a lifted comparison such as FechaTopeIns &lt;
		/// someDate is false while it is null.
		/// </summary>
		private DateTime? fechaTopeIns;
		private string nombreMateria;
		/// <summary>
		/// An int, unlike the short and byte identifiers above, so copying it into one of those
		/// needs an explicit cast.
		/// </summary>
		private int docenteID;
		private string nombreDocente;
		private string nombreEstado;
		private string estadoMateriaID;

		public uspGetMateriasParaMatricular()
		{
		}

		public short PeriodoID
		{
			get
			{
				return periodoID;
			}
			set
			{
				periodoID = value;
			}
		}

		public short CarreraID
		{
			get
			{
				return carreraID;
			}
			set
			{
				carreraID = value;
			}
		}

		public byte SemestreID
		{
			get
			{
				return semestreID;
			}
			set
			{
				semestreID = value;
			}
		}

		public short MateriaID
		{
			get
			{
				return materiaID;
			}
			set
			{
				materiaID = value;
			}
		}

		public byte TurnoID
		{
			get
			{
				return turnoID;
			}
			set
			{
				turnoID = value;
			}
		}

		public string SeccionID
		{
			get
			{
				return seccionID;
			}
			set
			{
				seccionID = value;
			}
		}

		public DateTime? FechaTopeIns
		{
			get
			{
				return fechaTopeIns;
			}
			set
			{
				fechaTopeIns = value;
			}
		}

		public string NombreMateria
		{
			get
			{
				return nombreMateria;
			}
			set
			{
				nombreMateria = value;
			}
		}

		public int DocenteID
		{
			get
			{
				return docenteID;
			}
			set
			{
				docenteID = value;
			}
		}

		public string NombreDocente
		{
			get
			{
				return nombreDocente;
			}
			set
			{
				nombreDocente = value;
			}
		}

		public string NombreEstado
		{
			get
			{
				return nombreEstado;
			}
			set
			{
				nombreEstado = value;
			}
		}

		public string EstadoMateriaID
		{
			get
			{
				return estadoMateriaID;
			}
			set
			{
				estadoMateriaID = value;
			}
		}
	}
}
