/*
 * Holds one row of ranking values as a plain mutable object. Each public property reads and writes
 * its own private backing field, with no checks, conversions or links between properties. A new
 * instance starts with every number at zero and every string null, so callers fill it property by
 * property after the empty constructor runs. An ID of zero therefore cannot be told apart from one
 * that was never set.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetRankingXSeccion.
    /// Fecha: 07/08/2019
    /// </summary>
    public class uspGetRankingXSeccion
    {
        #region variables privadas

        private int _HistoricoAlumnoID;
        private short _PeriodoID;
        private int _AlumnoID;
        private string _NombresApellidosAlumno;
        private short _CarreraID;
        /// <summary>
        /// SemestreID and TurnoID are byte, so they only take 0 to 255. An int value such as 300
        /// needs an explicit cast, and then wraps to 44 in an unchecked context or throws
        /// OverflowException in a checked one.
        /// </summary>
        private byte _SemestreID;
        private short _MateriaID;
        private byte _TurnoID;
        /// <summary>
        /// SeccionID is a string rather than a number, so it starts as null, and == compares it
        /// ordinally and case-sensitively.
        /// </summary>
        private string _SeccionID;
        private decimal _NotaFinalSemestre;
        private string _EstadoMatriculaID;
        private string _NombreMateria;
        private string _TipoMateriaID;
        /// <summary>
        /// PromedioPonderado and NotaFinalSemestre are decimal, which keeps base-10 values such as
        /// 0.1 exact. Nothing here computes Ranking from them, so whoever fills the object must set
        /// Ranking itself.
        /// </summary>
        private decimal _PromedioPonderado;
        private int _Ranking;

        #endregion
        #region constructor logico
        /// <summary>
        /// Constructor de De uspGetRankingXSeccion.
        /// </summary>
        public uspGetRankingXSeccion()
        {

        }
        #endregion
        #region propiedades publicas
        public int HistoricoAlumnoID
        {
            get { return _HistoricoAlumnoID; }
            set { _HistoricoAlumnoID = value; }
        }

        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        public int AlumnoID
        {
            get { return _AlumnoID; }
            set { _AlumnoID = value; }
        }

        public string NombresApellidosAlumno
        {
            get { return _NombresApellidosAlumno; }
            set { _NombresApellidosAlumno = value; }
        }

        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        public decimal NotaFinalSemestre
        {
            get { return _NotaFinalSemestre; }
            set { _NotaFinalSemestre = value; }
        }

        public string EstadoMatriculaID
        {
            get { return _EstadoMatriculaID; }
            set { _EstadoMatriculaID = value; }
        }

        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }

        public string TipoMateriaID
        {
            get { return _TipoMateriaID; }
            set { _TipoMateriaID = value; }
        }

        public decimal PromedioPonderado
        {
            get { return _PromedioPonderado; }
            set { _PromedioPonderado = value; }
        }

        /// <summary>
        /// Ranking is a plain int with no range check, so 0 (the default) and negative values are
        /// accepted like any other.
        /// </summary>
        public int Ranking
        {
            get { return _Ranking; }
            set { _Ranking = value; }
        }

        #endregion
    }
}
