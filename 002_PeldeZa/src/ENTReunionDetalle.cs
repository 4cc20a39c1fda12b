/*
 * Links one meeting, by ReunionID, to one lesson, under its own ReunionDetalleID; ENTReunion keeps
 * these rows in its detail list.
 */
namespace PeldeZa
{
	public class ENTReunionDetalle
	{
		private int _ReunionDetalleID;
		private int _ReunionID;
		private int _LeccionID;
		public ENTReunionDetalle() { }
		public int ReunionDetalleID {
			get { return _ReunionDetalleID; }
			set { _ReunionDetalleID = value;}
		}
		public int ReunionID {
			get { return _ReunionID; }
			set { _ReunionID = value;}
		}
		public int LeccionID {
			get { return _LeccionID; }
			set { _LeccionID = value;}
		}
	}
}
