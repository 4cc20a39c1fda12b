/*
 * Describes one class hour slot: a HoraID with start and end TimeSpan values, a Receso string,
 * SesionID and TurnoID bytes and an InactivoSN flag, all stored as given without validation.
 */
#region Using Directives

using System;

#endregion

namespace PeldeZa 
{
	/// <summary>
	/// Entity <c>ENTHorasClases</c> business entity.
	/// </summary>
	public class ENTHorasClases 
	{
		#region Campos Privados
		
		private Int16 mHoraID;
		private TimeSpan mHoraInicio;
		private TimeSpan mHoraFin;
		private String mReceso;
		private Byte mSesionID;
		private Byte mTurnoID;
		
		#endregion
		
		#region Propiedades
		
		public Int16 HoraID
		{
			get { return this.mHoraID;  }
			set { this.mHoraID = value; }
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
		
		public String Receso
		{
			get { return this.mReceso;  }
			set { this.mReceso = value; }
		}
		
		public Byte SesionID
		{
			get { return this.mSesionID;  }
			set { this.mSesionID = value; }
		}
		
		public Byte TurnoID
		{
			get { return this.mTurnoID;  }
			set { this.mTurnoID = value; }
		}
		
		/// <summary>
		/// An auto-property with no explicit backing field, unlike the other members; it defaults
		/// to false until it is set.
		/// </summary>
		public Boolean InactivoSN { get; set; }
		
		#endregion
	}
}
