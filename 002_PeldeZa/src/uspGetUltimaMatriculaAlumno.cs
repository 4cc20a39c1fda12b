/*
 * Stores two int identifiers, a short, a byte and a string as independent read-write properties
 * with no validation or derived values.
 */
namespace PeldeZa
{
    public class uspGetUltimaMatriculaAlumno
    {
        private int _MatriculaID;
        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }

        private int _AlumnoID;
        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        private short _CarreraID;
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        private string _NombreCarrera;
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }

        /// <summary>
        /// SemestreID is a byte, so it holds only 0 through 255; a wider value cast to byte outside
        /// a checked context wraps silently, for example 300 becomes 44.
        /// </summary>
        private byte _SemestreID;
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }
    }
}
