/*
 * A two-string holder, MSG and ERROR; both start null and the class itself sets neither.
 */
namespace PeldeZa
{
    public class RespuestaApi
    {
        private string _MSG;
        private string _ERROR;

        public RespuestaApi() { }

        public string MSG
        {
            get { return _MSG; }
            set { this._MSG = value; }
        }

        public string ERROR
        {
            get { return _ERROR; }
            set { this._ERROR = value; }
        }
    }
}
