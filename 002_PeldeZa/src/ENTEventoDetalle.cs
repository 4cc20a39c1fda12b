/*
 * Holds one record of plain values and has no logic of its own. Each public property reads and
 * writes its own private field directly, so nothing is validated, converted or derived, and the
 * object keeps whatever the caller last assigned. A new instance starts with the language
 * defaults: zero for the int IDs, false for the four flags, null for the two strings and
 * DateTime.MinValue for FechaPostulacion.
 */
using System;

namespace PeldeZa
{
    public class ENTEventoDetalle
    {   
        private int eventoDetalleID;
		private int eventoID;
		private string tipoPersonaID;
		private int personaID;
		private bool visualizado;
		private bool noVolverAMostrar;
		private bool postular;
		private bool contratado;
		/// <summary>
		/// Not nullable, so an unset value reads as DateTime.MinValue rather than null, and callers
		/// can tell an unassigned date from a stored one only by checking for that value.
		/// </summary>
		private DateTime fechaPostulacion;
		private string comentarioPersona;
		private int declaracionPagoID;
		
        public ENTEventoDetalle()
		{
		}
		public int EventoDetalleID
		{
			get
			{
				return this.eventoDetalleID;
			}

			set
			{
				this.eventoDetalleID = value;
            }
		}

		public int EventoID
		{
			get
			{
				return this.eventoID;
			}

			set
			{
				this.eventoID = value;
            }
		}

		public string TipoPersonaID
		{
			get
			{
				return this.tipoPersonaID;
			}

			set
			{
				this.tipoPersonaID = value;
            }
		}

		public int PersonaID
		{
			get
			{
				return this.personaID;
			}

			set
			{
				this.personaID = value;
            }
		}

		public bool Visualizado
		{
			get
			{
				return this.visualizado;
			}

			set
			{
				this.visualizado = value;
            }
		}

		public bool NoVolverAMostrar
		{
			get
			{
				return this.noVolverAMostrar;
			}

			set
			{
				this.noVolverAMostrar = value;
            }
		}

		public bool Postular
		{
			get
			{
				return this.postular;
			}

			set
			{
				this.postular = value;
            }
		}

		public bool Contratado
		{
			get
			{
				return this.contratado;
			}

			set
			{
				this.contratado = value;
            }
		}

		public DateTime FechaPostulacion
		{
			get
			{
				return this.fechaPostulacion;
			}

			set
			{
				this.fechaPostulacion = value;
            }
		}

		public string ComentarioPersona
		{
			get
			{
				return this.comentarioPersona;
			}

			set
			{
				this.comentarioPersona = value;
            }
		}

		public int DeclaracionPagoID
		{
			get
			{
				return this.declaracionPagoID;
			}

			set
			{
				this.declaracionPagoID = value;
            }
		}
    }
}
