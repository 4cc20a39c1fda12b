/*
 * A string-only holder with three get/set properties over private fields; an unset field reads as
 * null.
 */
namespace PeldeZa
{
    public class RepRegAuxiliarNotas
    {
        /// <summary>
        /// AlumnoID and Nota are strings, so ordinal sorting puts "10" before "9"; parse them first
        /// to order by number.
        /// </summary>
        private string _AlumnoID;
        private string _NombresCompletosAlumno;
        private string _Nota;


        public RepRegAuxiliarNotas() { }

        public string AlumnoID
        {
            get { return _AlumnoID; }
            set { this._AlumnoID = value; }
        }

        public string NombresCompletosAlumno
        {
            get { return _NombresCompletosAlumno; }
            set { this._NombresCompletosAlumno = value; }
        }

        public string Nota
        {
            get { return _Nota; }
            set { this._Nota = value; }
        }
    }
}
