/*
 * Carries one row of attendance percentage data for a student in a subject, together with names,
 * section and two status codes, as get/set properties that store values without computing
 * anything.
 */
namespace PeldeZa
{
    public class AsistenciasPorcentaje
    {
        //-- Atributos
        string _AlumnoID;
        string _CodigoAlumno;
        string _NombresAlumno;
        /// <summary>
        /// The student and subject keys here are strings, while AsistenciaJustificacion holds
        /// AlumnoID as int and MateriaID as short, so matching rows across the two types needs a
        /// conversion.
        /// </summary>
        string _MateriaID;
        string _NombreMateria;
        string _CicloID;
        /// <summary>
        /// Porcentaje and PorcentajeInasistencia are stored separately; neither setter updates the
        /// other, so the two values can disagree unless whoever fills the row sets both.
        /// </summary>
        decimal _Porcentaje;
        string _NombreCarrera;
        string _SeccionID;
        decimal _PorcentajeInasistencia;
        string _EstadoIDMateria;
        string _EstadoIDMatricula;

        #region Getters Y Setters
        public string AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }
        public string CodigoAlumno
        {
            get { return _CodigoAlumno; }
            set { _CodigoAlumno = value; }
        }
        public string NombresAlumno
        {
            get { return _NombresAlumno; }
            set { _NombresAlumno = value; }
        }
        public string MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }
        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }
        public string CicloID
        {
            get { return _CicloID; }
            set { _CicloID = value; }
        }
        public decimal Porcentaje
        {
            get { return _Porcentaje; }
            set { _Porcentaje = value; }
        }
        public string NombreCarrera
        {
            get { return _NombreCarrera; }
            set { _NombreCarrera = value; }
        }
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }
        public decimal PorcentajeInasistencia
        {
            get { return _PorcentajeInasistencia; }
            set { _PorcentajeInasistencia = value; }
        }        
        public string EstadoIDMateria
        {
            get { return _EstadoIDMateria; }
            set { _EstadoIDMateria = value; }
        }
        public string EstadoIDMatricula
        {
            get { return _EstadoIDMatricula; }
            set { _EstadoIDMatricula = value; }
        }
        #endregion
    }
}
