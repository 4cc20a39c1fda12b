/*
 * Holds one administrative schedule row as a plain mutable record. Each property reads and writes
 * its own private field with no validation, conversion or shared state, so the order of assignment
 * does not matter. Unset fields keep their defaults: zero for the numeric IDs and TimeSpan fields,
 * DateTime.MinValue for the dates and null for EmpresaID.
 */
#region Using Directives

using System;

#endregion

namespace PeldeZa 
{
	/// <summary>
	/// Entity <c>ENTHorarioAdministrativo</c> business entity.
	/// </summary>
	public class ENTHorarioAdministrativo 
	{
		#region Campos Privados
		
		private Int32 mHorarioAdministrativoID;
		private Int32 mPersonaID;
		private Byte mDiaID;
		/// <summary>
		/// HoraInicio and HoraFin are independent; nothing here checks that HoraFin comes after
		/// HoraInicio, so the pair is kept exactly as assigned.
		/// </summary>
		private TimeSpan mHoraInicio;
		private TimeSpan mHoraFin;
		private Int32 mUsuarioAltaID;
		private Int32 mUsuarioModID;
		private DateTime mFechaAlta;
		private DateTime mFechaUltMod;
		private Int16 mSucursalID;
		private String mEmpresaID;
		private DateTime mFecha;
		
		#endregion
		
		#region Propiedades
		
		public Int32 HorarioAdministrativoID
		{
			get { return this.mHorarioAdministrativoID;  }
			set { this.mHorarioAdministrativoID = value; }
		}
		
		public Int32 PersonaID
		{
			get { return this.mPersonaID;  }
			set { this.mPersonaID = value; }
		}
		
		/// <summary>
		/// Byte limits DiaID to 0 through 255, so a wider integer must be cast by the caller before
		/// assignment.
		/// </summary>
		public Byte DiaID
		{
			get { return this.mDiaID;  }
			set { this.mDiaID = value; }
		}
		
		public TimeSpan HoraInicio
		{
			get { return this.mHoraInicio;  }
			set { this.mHoraInicio = value; }
		}
		
		public TimeSpan HoraFin
		{
			get { return this.mHoraFin;  }
			set { this.mHoraFin = value; }
		}
		
		public Int32 UsuarioAltaID
		{
			get { return this.mUsuarioAltaID;  }
			set { this.mUsuarioAltaID = value; }
		}
		
		public Int32 UsuarioModID
		{
			get { return this.mUsuarioModID;  }
			set { this.mUsuarioModID = value; }
		}
		
		public DateTime FechaAlta
		{
			get { return this.mFechaAlta;  }
			set { this.mFechaAlta = value; }
		}
		
		public DateTime FechaUltMod
		{
			get { return this.mFechaUltMod;  }
			set { this.mFechaUltMod = value; }
		}
		
		public Int16 SucursalID
		{
			get { return this.mSucursalID;  }
			set { this.mSucursalID = value; }
		}
		
		public String EmpresaID
		{
			get { return this.mEmpresaID;  }
			set { this.mEmpresaID = value; }
		}
		
		public DateTime Fecha
		{
			get { return this.mFecha;  }
			set { this.mFecha = value; }
		}
		
		#endregion
	}
}
