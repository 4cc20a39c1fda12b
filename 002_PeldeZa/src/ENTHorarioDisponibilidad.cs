/*
 * Holds one availability slot as a plain mutable record that ties PeriodoID, DiaID, MateriaID,
 * TemaID, PersonalID and SesionID to a HoraInicio to HoraFin range, plus audit, branch and company
 * fields. Every property passes straight through to its private field with no checks, so values
 * are stored exactly as given and read back unchanged. Unset numeric and time fields read as zero,
 * dates as DateTime.MinValue and strings as null.
 */
#region Using Directives

using System;

#endregion

namespace PeldeZa 
{
	/// <summary>
	/// Entity <c>ENTHorarioDisponibilidad</c> business entity.
	/// </summary>
	public class ENTHorarioDisponibilidad 
	{
		#region Campos Privados
		
		private Int32 mDisponibilidadHorarioID;
		private Int16 mPeriodoID;
		private Byte mDiaID;
		private Int16 mMateriaID;
		private Int32 mTemaID;
		private Int32 mPersonalID;
		/// <summary>
		/// Start and end are separate TimeSpan values, and no rule here keeps HoraFin after
		/// HoraInicio.
		/// </summary>
		private TimeSpan mHoraInicio;
		private TimeSpan mHoraFin;
		private Byte mSesionID;
		private DateTime mFechaAlta;
		private DateTime mFechaUltMod;
		/// <summary>
		/// Here the creating and modifying user IDs are strings, while ENTHorarioAdministrativo
		/// stores them as Int32, so moving values between the two types needs an explicit
		/// conversion.
		/// </summary>
		private String mUsuarioAltaID;
		private String mUsuarioModID;
		private Int16 mSucursalID;
		private String mEmpresaID;
		
		#endregion
		
		#region Propiedades
		
		public Int32 DisponibilidadHorarioID
		{
			get { return this.mDisponibilidadHorarioID;  }
			set { this.mDisponibilidadHorarioID = value; }
		}
		
		public Int16 PeriodoID
		{
			get { return this.mPeriodoID;  }
			set { this.mPeriodoID = value; }
		}
		
		public Byte DiaID
		{
			get { return this.mDiaID;  }
			set { this.mDiaID = value; }
		}
		
		public Int16 MateriaID
		{
			get { return this.mMateriaID;  }
			set { this.mMateriaID = value; }
		}
		
		public Int32 TemaID
		{
			get { return this.mTemaID;  }
			set { this.mTemaID = value; }
		}
		
		public Int32 PersonalID
		{
			get { return this.mPersonalID;  }
			set { this.mPersonalID = value; }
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
		
		public Byte SesionID
		{
			get { return this.mSesionID;  }
			set { this.mSesionID = value; }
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
		
		public String UsuarioAltaID
		{
			get { return this.mUsuarioAltaID;  }
			set { this.mUsuarioAltaID = value; }
		}
		
		public String UsuarioModID
		{
			get { return this.mUsuarioModID;  }
			set { this.mUsuarioModID = value; }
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
		
		#endregion
	}
}
