/*
 * Holds fourteen values for one AlumnoID row. Most are text fields such as NombrePeriodo,
 * NombreMateria, NombreDocente, AliasSeccion, NombresCompletosAlumno, and the EstadoMatriculaID
 * code with its description. The rest are the decimal CantCreditosMateria and the int
 * PorcentejaInasistencia. Every field sits behind a plain get/set property that stores and returns
 * the value unchanged. Nothing derives one field from another, so keeping the names consistent
 * with the ids is up to whoever fills the object.
 */
namespace PeldeZa
{
    public class ENTRepRegistroEvaluacion
    {
        #region Variables
        /// <summary>
        /// Every string field, from mencion down to descripcionEstadoMatricula, stays null until
        /// set.
        /// </summary>
        private string mencion;
        private string nombrePeriodo;
        private string nombreMateria;
        private string nombreCarrera;
        private string nombreSemestre;
        private string nombreTurno;
        private string nombreDocente;
        /// <summary>
        /// As a decimal, it keeps fractional credit counts such as 1.5 exactly; it starts at 0.
        /// </summary>
        private decimal cantCreditosMateria = 0;
        private string aliasSeccion;
        private int alumnoID = 0;
        private string nombresCompletosAlumno;
        /// <summary>
        /// The status code is a string and its description is stored separately, so changing one
        /// does not update the other.
        /// </summary>
        private string estadoMatriculaID;
        private string descripcionEstadoMatricula;
        /// <summary>
        /// Takes whole numbers only: a fractional value must be converted first, e.g. (int)12.5m
        /// gives 12, and no check keeps it between 0 and 100.
        /// </summary>
        private int porcentejaInasistencia = 0;

        #endregion

        #region Constructores
        public ENTRepRegistroEvaluacion() { }
        #endregion

        #region Propiedades
        public string Mencion
        {
            get { return mencion; }
            set { mencion = value; }
        }
        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }
        public string NombreMateria
        {
            get { return nombreMateria; }
            set { nombreMateria = value; }
        }
        public string NombreCarrera
        {
            get { return nombreCarrera; }
            set { nombreCarrera = value; }
        }
        public string NombreSemestre
        {
            get { return nombreSemestre; }
            set { nombreSemestre = value; }
        }
        public string NombreTurno
        {
            get { return nombreTurno; }
            set { nombreTurno = value; }
        }
        public string NombreDocente
        {
            get { return nombreDocente; }
            set { nombreDocente = value; }
        }
        public decimal CantCreditosMateria
        {
            get { return cantCreditosMateria; }
            set { cantCreditosMateria = value; }
        }
        public string AliasSeccion
        {
            get { return aliasSeccion; }
            set { aliasSeccion = value; }
        }
        public int AlumnoID
        {
            get { return alumnoID; }
            set { alumnoID = value; }
        }
        public string NombresCompletosAlumno
        {
            get { return nombresCompletosAlumno; }
            set { nombresCompletosAlumno = value; }
        }
        public string EstadoMatriculaID
        {
            get { return estadoMatriculaID; }
            set { estadoMatriculaID = value; }
        }
        public string DescripcionEstadoMatricula
        {
            get { return descripcionEstadoMatricula; }
            set { descripcionEstadoMatricula = value; }
        }
        public int PorcentejaInasistencia
        {
            get { return porcentejaInasistencia; }
            set { porcentejaInasistencia = value; }
        }
        #endregion
    }
}
