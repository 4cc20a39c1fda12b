/*
 * Holds two int ids, a short CarreraID with its name string and a byte SemestreID as get/set
 * properties with no checks.
 */
namespace PeldeZa
{
    public class ENTGetUltimaMatriculaAlumno_Result
    {
        public ENTGetUltimaMatriculaAlumno_Result() { }
        
        private int _matriculaID;
        public int MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }
        private int _alumnoID;
        public int AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }
        private short _carreraID;
        public short CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }
        private string _nombreCarrera;
        public string NombreCarrera
        {
            get { return _nombreCarrera; }
            set { _nombreCarrera = value; }
        }
        private byte _semestreID;
        /// <summary>
        /// SemestreID is a byte (0 to 255). A wider value needs an explicit cast and then wraps, so
        /// (byte)300 is 44.
        /// </summary>
        public byte SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }
    }
}
