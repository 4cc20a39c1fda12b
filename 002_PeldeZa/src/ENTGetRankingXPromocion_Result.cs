/*
 * Holds a student's ranking figures as independent get/set properties, each over a private field,
 * with no logic between them. Nothing here computes Ranking from PromedioPonderado or
 * NotaFinalSemestre, keeps EstadoMatricula in step with EstadoMatriculaID, or links Alumno with
 * NombresApellidosAlumno. Every value is stored exactly as assigned.
 */
namespace PeldeZa
{
    public class ENTGetRankingXPromocion_Result
    {
        /// <summary>
        /// Leaves numbers at 0 and strings at null until assigned, so a fresh instance reads as
        /// ranking 0 with an average of 0.
        /// </summary>
        public ENTGetRankingXPromocion_Result() { }

        private int vHistoricoAlumnoID; public int HistoricoAlumnoID { get { return vHistoricoAlumnoID; } set { vHistoricoAlumnoID = value; } }

        private short vPeriodoID; public short PeriodoID { get { return vPeriodoID; } set { vPeriodoID = value; } }

        private int vAlumnoID; public int AlumnoID { get { return vAlumnoID; } set { vAlumnoID = value; } }

        private string vNombresApellidosAlumno; public string NombresApellidosAlumno { get { return vNombresApellidosAlumno; } set { vNombresApellidosAlumno = value; } }

        private short vCarreraID; public short CarreraID { get { return vCarreraID; } set { vCarreraID = value; } }

        private byte vSemestreID; public byte SemestreID { get { return vSemestreID; } set { vSemestreID = value; } }

        private short vMateriaID; public short MateriaID { get { return vMateriaID; } set { vMateriaID = value; } }

        private byte vTurnoID; public byte TurnoID { get { return vTurnoID; } set { vTurnoID = value; } }

        private string vSeccionID; public string SeccionID { get { return vSeccionID; } set { vSeccionID = value; } }

        /// <summary>
        /// Grades use decimal rather than double, so values such as 15.5 keep their exact decimal
        /// digits when stored and compared.
        /// </summary>
        private decimal vNotaFinalSemestre; public decimal NotaFinalSemestre { get { return vNotaFinalSemestre; } set { vNotaFinalSemestre = value; } }

        /// <summary>
        /// This text value is kept apart from the int EstadoMatricula below; either can be set
        /// without the other.
        /// </summary>
        private string vEstadoMatriculaID; public string EstadoMatriculaID { get { return vEstadoMatriculaID; } set { vEstadoMatriculaID = value; } }

        private string vNombreMateria; public string NombreMateria { get { return vNombreMateria; } set { vNombreMateria = value; } }

        private string vTipoMateriaID; public string TipoMateriaID { get { return vTipoMateriaID; } set { vTipoMateriaID = value; } }

        private decimal vPromedioPonderado; public decimal PromedioPonderado { get { return vPromedioPonderado; } set { vPromedioPonderado = value; } }

        /// <summary>
        /// Stored as assigned. No ordering or tie rule is applied here, so two instances may carry
        /// the same position.
        /// </summary>
        private int vRanking; public int Ranking { get { return vRanking; } set { vRanking = value; } }

        private string vCodigoGrupo; public string CodigoGrupo { get { return vCodigoGrupo; } set { vCodigoGrupo = value; } }

        private string vNombreCarrera; public string NombreCarrera { get { return vNombreCarrera; } set { vNombreCarrera = value; } }

        /// <summary>
        /// Separate from AlumnoID and HistoricoAlumnoID; nothing here ties the three identifiers
        /// together.
        /// </summary>
        private int vAlumnoPromocionID; public int AlumnoPromocionID { get { return vAlumnoPromocionID; } set { vAlumnoPromocionID = value; } }

        private string vAlumno; public string Alumno { get { return vAlumno; } set { vAlumno = value; } }

        /// <summary>
        /// 1 when the student counts for the ranking.
        /// </summary>
        private int vClasificaAlumno; public int ClasificaAlumno { get { return vClasificaAlumno; } set { vClasificaAlumno = value; } }

        /// <summary>
        /// 0 for an enrolment in force.
        /// </summary>
        private int vEstadoMatricula; public int EstadoMatricula { get { return vEstadoMatricula; } set { vEstadoMatricula = value; } }

    }
}
