/*
 * Holds per-student ranking values as independent get/set properties over private fields. It has
 * the same first fifteen members, with the same types, as ENTGetRankingXPromocion_Result, but none
 * of that class's group, career, promotion or classification fields. The two classes share no base
 * type or interface here.
 */
namespace PeldeZa
{
    public class ENTGetRankingXSeccion_Result
    {
        /// <summary>
        /// A new instance has Ranking and both averages at 0 and all strings null until assigned.
        /// </summary>
        public ENTGetRankingXSeccion_Result() { }

        private int vHistoricoAlumnoID; public int HistoricoAlumnoID { get { return vHistoricoAlumnoID; } set { vHistoricoAlumnoID = value; } }

        private short vPeriodoID; public short PeriodoID { get { return vPeriodoID; } set { vPeriodoID = value; } }

        private int vAlumnoID; public int AlumnoID { get { return vAlumnoID; } set { vAlumnoID = value; } }

        private string vNombresApellidosAlumno; public string NombresApellidosAlumno { get { return vNombresApellidosAlumno; } set { vNombresApellidosAlumno = value; } }

        private short vCarreraID; public short CarreraID { get { return vCarreraID; } set { vCarreraID = value; } }

        /// <summary>
        /// SemestreID and TurnoID are bytes, limiting them to 0 through 255, while CarreraID and
        /// MateriaID are shorts.
        /// </summary>
        private byte vSemestreID; public byte SemestreID { get { return vSemestreID; } set { vSemestreID = value; } }

        private short vMateriaID; public short MateriaID { get { return vMateriaID; } set { vMateriaID = value; } }

        private byte vTurnoID; public byte TurnoID { get { return vTurnoID; } set { vTurnoID = value; } }

        private string vSeccionID; public string SeccionID { get { return vSeccionID; } set { vSeccionID = value; } }

        private decimal vNotaFinalSemestre; public decimal NotaFinalSemestre { get { return vNotaFinalSemestre; } set { vNotaFinalSemestre = value; } }

        private string vEstadoMatriculaID; public string EstadoMatriculaID { get { return vEstadoMatriculaID; } set { vEstadoMatriculaID = value; } }

        private string vNombreMateria; public string NombreMateria { get { return vNombreMateria; } set { vNombreMateria = value; } }

        private string vTipoMateriaID; public string TipoMateriaID { get { return vTipoMateriaID; } set { vTipoMateriaID = value; } }

        private decimal vPromedioPonderado; public decimal PromedioPonderado { get { return vPromedioPonderado; } set { vPromedioPonderado = value; } }

        /// <summary>
        /// Taken as assigned; this class neither sorts instances nor derives positions from
        /// PromedioPonderado.
        /// </summary>
        private int vRanking; public int Ranking { get { return vRanking; } set { vRanking = value; } }


    }
}
