/*
 * Carries one set of values through properties that store and return their private fields
 * unchanged. No range or order check is made, so nothing ties HoraInicio to HoraFin, and both
 * start at TimeSpan.Zero.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTFeriado
    {   
        /// <summary>
        /// Nullable, so a new instance reports no date (null) until one is assigned, unlike the
        /// TimeSpan fields, which start at zero.
        /// </summary>
        private DateTime? fechaFeriado;
		/// <summary>
		/// byte limits this value to whole numbers from 0 to 255.
		/// </summary>
		private byte sesionID;
		private string motivoFeriado;
		private string estadoSesionID;
		private TimeSpan horaInicio;
		private TimeSpan horaFin;
		/// <summary>
		/// short holds whole numbers from -32768 to 32767.
		/// </summary>
		private short sucursalID;
		private string empresaID;
		
        public ENTFeriado()
		{
		}
		public DateTime? FechaFeriado
		{
			get
			{
				return this.fechaFeriado;
			}

			set
			{
				this.fechaFeriado = value;
            }
		}

		public byte SesionID
		{
			get
			{
				return this.sesionID;
			}

			set
			{
				this.sesionID = value;
            }
		}

		public string MotivoFeriado
		{
			get
			{
				return this.motivoFeriado;
			}

			set
			{
				this.motivoFeriado = value;
            }
		}

		public string EstadoSesionID
		{
			get
			{
				return this.estadoSesionID;
			}

			set
			{
				this.estadoSesionID = value;
            }
		}

		public TimeSpan HoraInicio
		{
			get
			{
				return this.horaInicio;
			}

			set
			{
				this.horaInicio = value;
            }
		}

		public TimeSpan HoraFin
		{
			get
			{
				return this.horaFin;
			}

			set
			{
				this.horaFin = value;
            }
		}

		public short SucursalID
		{
			get
			{
				return this.sucursalID;
			}

			set
			{
				this.sucursalID = value;
            }
		}

		public string EmpresaID
		{
			get
			{
				return this.empresaID;
			}

			set
			{
				this.empresaID = value;
            }
		}
    }
}
