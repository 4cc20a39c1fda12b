using System;
using System.Collections.Generic;

using PeldeZa;

namespace AppNeg
{
    /// <summary>
    /// An official record (acta) of one group: the group's data, its students, its subjects with
    /// their teachers, and each student's final mark and attendance per subject.
    /// </summary>
    public class CLActas
    {
        public List<ENTGetNominaAcademica_Result> ListaAlumnos { get; set; }
        public List<ENTGetNotasAlumnosGen_Result> ListaMaterias { get; set; }
        public List<CLAluNotaAsis> ListaAlumnosNotaAsistencia { get; set; }
        public List<CLMateriaDocente> MateriaDocente { get; set; }
        public DateTime FechaInicioPeriodo { get; set; }
        public DateTime FechaFinPeriodo { get; set; }
        public DateTime FechaInicioGrupo { get; set; }
        public DateTime FechaFinGrupo { get; set; }
        public string NroAutCarrera { get; set; }
        public string NombreCarrera { get; set; }
        public string NombrePeriodo { get; set; }
        public string SemestreModulo { get; set; }
        public string NombreTurno { get; set; }
        public string NombreSeccion { get; set; }
        public string AnioPeriodo { get; set; }
        public int CantMatriculados { get; set; }
        public byte CicloID { get; set; }
    }
}
