/*
 * Holds five values in a mutable object, with a plain get/set property for each. MatriculaID
 * starts at 0 and every other field starts as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetUltimaMatriculaAlumno_Result
    {
        private int _matriculaID;
        private System.Nullable<int> _alumnoID;
        /// <summary>
        /// CarreraID and NombreCarrera are stored separately; changing one does not change the
        /// other.
        /// </summary>
        private System.Nullable<short> _carreraID;
        private string _nombreCarrera;
        /// <summary>
        /// A nullable byte, so 0 to 255 or null.
        /// </summary>
        private System.Nullable<byte> _semestreID;
    
        public uspGetUltimaMatriculaAlumno_Result()
        {
        }

        public int MatriculaID
        {
            get { return _matriculaID; }
            set { _matriculaID = value; }
        }
        public System.Nullable<int> AlumnoID
        {
            get { return _alumnoID; }
            set { _alumnoID = value; }
        }
        public System.Nullable<short> CarreraID
        {
            get { return _carreraID; }
            set { _carreraID = value; }
        }
        public string NombreCarrera
        {
            get { return _nombreCarrera; }
            set { _nombreCarrera = value; }
        }
        public System.Nullable<byte> SemestreID
        {
            get { return _semestreID; }
            set { _semestreID = value; }
        }
    }
}
