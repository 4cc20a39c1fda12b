/*
 * Holds one record pairing a DocenteID within a PeriodoID with a ColorID, plus creation and
 * modification audit fields and branch and company keys. Each property is a direct pass-through to
 * its field, with no validation or shared state.
 */
#region Using Directives

using System;

#endregion

namespace PeldeZa 
{
	/// <summary>
	/// Entity <c>ENTHorarioDisponibilidadColor</c> business entity.
	/// </summary>
	public class ENTHorarioDisponibilidadColor 
	{
		#region Campos Privados
		
		private Int32 mHorarioDisponibilidadColorID;
		private Int16 mPeriodoID;
		private Int32 mDocenteID;
		/// <summary>
		/// ColorID is stored as free text with no format enforced, and it reads as null until
		/// assigned.
		/// </summary>
		private String mColorID;
		private DateTime mFechaAlta;
		private DateTime mFechaUltMod;
		private String mUsuarioAltaID;
		private String mUsuarioModID;
		/// <summary>
		/// SucursalID is Int16 (range -32768 to 32767) and EmpresaID is a string, matching the
		/// other schedule entities here; UsuarioAltaID and UsuarioModID are strings, as in
		/// ENTHorarioDisponibilidad.
		/// </summary>
		private Int16 mSucursalID;
		private String mEmpresaID;
		
		#endregion
		
		#region Propiedades
		
		public Int32 HorarioDisponibilidadColorID
		{
			get { return this.mHorarioDisponibilidadColorID;  }
			set { this.mHorarioDisponibilidadColorID = value; }
		}
		
		public Int16 PeriodoID
		{
			get { return this.mPeriodoID;  }
			set { this.mPeriodoID = value; }
		}
		
		public Int32 DocenteID
		{
			get { return this.mDocenteID;  }
			set { this.mDocenteID = value; }
		}
		
		public String ColorID
		{
			get { return this.mColorID;  }
			set { this.mColorID = value; }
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
