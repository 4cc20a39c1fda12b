/*
 * Pairs an alumno and a matricula identifier with two separate period values, stored as plain
 * properties with no logic.
 */
namespace PeldeZa
{
    public class uspGetAdmisionPostulanteAll
    {
        /// <summary>
        /// The two period fields are distinct and not linked. Both default to 0, so an unset period
        /// reads as 0, not as missing.
        /// </summary>
        private short periodoIDAdmision;
        private int alumnoID;
        /// <summary>
        /// MatriculaID is a non-nullable int, so 0 likewise stands for an unassigned value here.
        /// </summary>
        private int matriculaID;
        private short periodoIDMatricula;
        public uspGetAdmisionPostulanteAll()
        {
        }
        public short PeriodoIDAdmision
        {
            get
            {
                return this.periodoIDAdmision;
            }
            set
            {
                this.periodoIDAdmision = value;
            }
        }
        public int AlumnoID
        {
            get
            {
                return this.alumnoID;
            }
            set
            {
                this.alumnoID = value;
            }
        }
        public int MatriculaID
        {
            get
            {
                return this.matriculaID;
            }
            set
            {
                this.matriculaID = value;
            }
        }
        public short PeriodoIDMatricula
        {
            get
            {
                return this.periodoIDMatricula;
            }
            set
            {
                this.periodoIDMatricula = value;
            }
        }
    }
}
