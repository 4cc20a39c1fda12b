/*
 * Holds one row of values, mixing numeric IDs with matching name strings, each behind a property
 * that stores and returns its private field unchanged.
 */
using System;

namespace PeldeZa
{
    public class ENTGetAdmisionAll_Result
    {   
        /// <summary>
        /// short keeps admisionID, periodoID and sucursalID within -32768 to 32767.
        /// </summary>
        private short admisionID;
		private short periodoID;
		private string descripcion;
		/// <summary>
		/// Both dates are nullable and start as null. The class does not require FechaInicio to
		/// come before FechaFin, so callers comparing them must handle null and either order.
		/// </summary>
		private DateTime? fechaInicio;
		private DateTime? fechaFin;
		/// <summary>
		/// Name strings are stored beside their IDs with no link between them, so changing
		/// PeriodoID does not change NombrePeriodo.
		/// </summary>
		private string nombrePeriodo;
		private short sucursalID;
		private string nombreSucursal;
		private string estadoID;
		
        public ENTGetAdmisionAll_Result()
		{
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

		public string NombreSucursal
		{
			get
			{
				return this.nombreSucursal;
			}

			set
			{
				this.nombreSucursal = value;
            }
		}

		public string EstadoID
		{
			get
			{
				return this.estadoID;
			}

			set
			{
				this.estadoID = value;
            }
		}
    }
}
