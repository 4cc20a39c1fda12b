/*
 * Holds one record linking a DocenteID in a PeriodoID to a MateriaID, with audit dates, audit user
 * strings and branch and company keys. Properties read and write their fields directly, with no
 * checks and no state shared between them.
 */
#region Using Directives

using System;

#endregion

namespace PeldeZa 
{
	/// <summary>
	/// Entity <c>ENTHorarioDisponibilidadMateria</c> business entity.
	/// </summary>
	public class ENTHorarioDisponibilidadMateria 
	{
		#region Campos Privados
		
		/// <summary>
		/// The record's own key defaults to 0 until it is assigned.
		/// </summary>
		private Int32 mHorarioDisponibilidadMateriaID;
		private Int16 mPeriodoID;
		private Int32 mDocenteID;
		/// <summary>
		/// MateriaID is Int16 here, the same width as in ENTHorarioDisponibilidad, so values copy
		/// between the two types without a cast.
		/// </summary>
		private Int16 mMateriaID;
		/// <summary>
		/// Both audit dates default to DateTime.MinValue until set, and nothing here fills them in
		/// automatically.
		/// </summary>
		private DateTime mFechaAlta;
		private DateTime mFechaUltMod;
		private String mUsuarioAltaID;
		private String mUsuarioModID;
		private Int16 mSucursalID;
		private String mEmpresaID;
		
		#endregion
		
		#region Propiedades
		
		public Int32 HorarioDisponibilidadMateriaID
		{
			get { return this.mHorarioDisponibilidadMateriaID;  }
			set { this.mHorarioDisponibilidadMateriaID = value; }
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
		
		public Int16 MateriaID
		{
			get { return this.mMateriaID;  }
			set { this.mMateriaID = value; }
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
