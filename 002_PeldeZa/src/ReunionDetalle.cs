/*
 * Three int ids in a plain settable class; all read 0 until set, and ReunionID has the same int
 * type as Reunion.ReunionID.
 */
namespace PeldeZa
{
    public class ReunionDetalle
    {
        private int _ReunionDetalleID;
        private int _ReunionID;
        private int _LeccionID;


        public ReunionDetalle() { }

        public int ReunionDetalleID
        {
            get { return _ReunionDetalleID; }
            set { this._ReunionDetalleID = value; }
        }

        public int ReunionID
        {
            get { return _ReunionID; }
            set { this._ReunionID = value; }
        }

        public int LeccionID
        {
            get { return _LeccionID; }
            set { this._LeccionID = value; }
        }
    }
}
