/*
 * Groups several counts into one object that callers fill and read as a unit: notices, notices by
 * group, a job board and three survey categories plus their total. It also holds a flag for
 * graduated students.
 */
namespace PeldeZa
{
    public class ENTCantidadRegistros
    {
        #region Constructor
        /// <summary>
        /// The empty constructor leaves every count at zero and the flag false until a caller
        /// assigns them.
        /// </summary>
        public ENTCantidadRegistros()
        {

        }
        #endregion
        #region Propiedades

        private int _CantidadAvisos;
        private int _CantidadAvisosGrupo;
        private int _CantidadBolsaTrabajo;
        private bool _AlumnoEgresadoSN;
        private int _CantidadEncuestasEgresados;
        private int _CantidadEncuestasAluTodos;
        private int _CantidadEncuestasGrupo;
        /// <summary>
        /// CantidadTotalEncuestas is stored, not computed from the three survey counts, so it can
        /// disagree with their sum, for example 2 + 3 + 1 with the total left at 0.
        /// </summary>
        private int _CantidadTotalEncuestas;


        public int CantidadAvisos { get { return _CantidadAvisos; } set { _CantidadAvisos = value; } }
        public int CantidadAvisosGrupo { get { return _CantidadAvisosGrupo; } set { _CantidadAvisosGrupo = value; } }
        public int CantidadBolsaTrabajo { get { return _CantidadBolsaTrabajo; } set { _CantidadBolsaTrabajo = value; } }
        public bool AlumnoEgresadoSN { get { return _AlumnoEgresadoSN; } set { _AlumnoEgresadoSN = value; } }
        public int CantidadEncuestasEgresados { get { return _CantidadEncuestasEgresados; } set { _CantidadEncuestasEgresados = value; } }
        public int CantidadEncuestasAluTodos { get { return _CantidadEncuestasAluTodos; } set { _CantidadEncuestasAluTodos = value; } }
        public int CantidadEncuestasGrupo { get { return _CantidadEncuestasGrupo; } set { _CantidadEncuestasGrupo = value; } }
        public int CantidadTotalEncuestas { get { return _CantidadTotalEncuestas; } set { _CantidadTotalEncuestas = value; } }

        #endregion
    }
}
