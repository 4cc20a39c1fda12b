/*
 * Holds eight values, two ints and six strings, as public read-write properties whose accessors
 * only read and write private fields. Strings start as null and the ints as 0 until a caller
 * assigns them.
 */
namespace PeldeZa
{
    public class ENTGetPariente_Result
    {
        private int parienteID;

        public int ParienteID
        {
            get { return parienteID; }
            set { parienteID = value; }
        }
        private string tipoParienteID;

        public string TipoParienteID
        {
            get { return tipoParienteID; }
            set { tipoParienteID = value; }
        }
        private string tipoPersonaID;

        public string TipoPersonaID
        {
            get { return tipoPersonaID; }
            set { tipoPersonaID = value; }
        }
        /// <summary>
        /// alumnoID is a separate int from parienteID; nothing here links the student name or
        /// document fields to it, so each must be set on its own.
        /// </summary>
        private int alumnoID;

        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        private string nombresCompletosPariente;

        public string NombresCompletosPariente
        {
            get { return nombresCompletosPariente; }
            set { nombresCompletosPariente = value; }
        }
        /// <summary>
        /// Document numbers are strings, so leading zeros survive: "007" and "7" are different
        /// values and compare unequal.
        /// </summary>
        private string nroDocPariente;

        public string NroDocPariente
        {
            get { return nroDocPariente; }
            set { nroDocPariente = value; }
        }
        private string nombresCompletosAlumno;

        public string NombresCompletosAlumno
        {
            get { return nombresCompletosAlumno; }
            set { nombresCompletosAlumno = value; }
        }
        private string nroDocAlumno;

        public string NroDocAlumno
        {
            get { return nroDocAlumno; }
            set { nroDocAlumno = value; }
        }
    }
}
