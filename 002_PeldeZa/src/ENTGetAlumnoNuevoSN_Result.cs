/*
 * Carries an int MatriculaID and a string TipoCarreraID through get/set properties over private
 * fields; a new instance starts with 0 and null.
 */
namespace PeldeZa
{
    public class ENTGetAlumnoNuevoSN_Result
    {
        private int _MatriculaID;
        private string _TipoCarreraID;

        public ENTGetAlumnoNuevoSN_Result()
        {

        }
        public int MatriculaID
        {
            get { return _MatriculaID; }
            set { _MatriculaID = value; }
        }

        public string TipoCarreraID
        {
            get { return _TipoCarreraID; }
            set { _TipoCarreraID = value; }
        }
    }
}
