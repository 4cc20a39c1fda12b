namespace PeldeZa
{

    /// <summary>
    /// Clase usp uspGetAlumnoNuevoSN
    /// </summary>  
    public class uspGetAlumnoNuevoSN
    {
        /// <summary>
        /// This class carries only the enrollment id and the program type.
        /// </summary>
        public uspGetAlumnoNuevoSN()
        {
        }
        /// <summary>
        /// MatriculaID corresponde a matricula_m
        /// </summary>
        private int matriculaID;
        /// <summary>
        /// A MatriculaID of 0 means either unassigned or a row that really holds 0. The class does
        /// not distinguish the two.
        /// </summary>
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
        /// <summary>
        /// TipoCarreraID corresponde a tipo_carrera_id_c
        /// </summary>
        private string tipoCarreraID;
        public string TipoCarreraID
        {
            get
            {
                return this.tipoCarreraID;
            }

            set
            {
                this.tipoCarreraID = value;
            }
        }
    }
}
