/*
 * Holds one flat row of plain get/set properties that joins student, subject, teacher,
 * institution, period, group and totals values in a single object. It has no behaviour or
 * validation, so every value comes from whatever code fills it. Unset strings stay null, unset
 * numbers stay 0, and unset dates stay DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class ActaOficialDTO
    {
        public int AlumnoID { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string NroDocumento { get; set; }
        public string CodReferencia { get; set; }
        /// <summary>
        /// MateriaID is a short, unlike the int ids of student and teacher, so it can only hold
        /// values from -32768 to 32767.
        /// </summary>
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string NotaFinal { get; set; }
        public string PorcentajeAsistencia { get; set; }
        public string Observaciones { get; set; }
        public int DocenteID { get; set; }
        public string NombreDocente { get; set; }
        public string CreditosMateria { get; set; }
        public string DREGRE { get; set; }
        public string UbigeoDepartamentoInstitucion { get; set; }
        public string UbigeoProvinciaInstitucion { get; set; }
        public string UbigeoDistritoInstitucion { get; set; }
        public string SedePrincipal { get; set; }
        public string DireccionInstitucion { get; set; }
        public string CentroPoblado { get; set; }
        public string NombreInstitucion { get; set; }
        public string CodigoModular { get; set; }
        public string TipoGestion { get; set; }
        public string NivelFormativo { get; set; }
        public string NumeroResolucionDREA { get; set; }
        public string FechaAutorizacionDREA { get; set; }
        public string Filial { get; set; }
        public string Local { get; set; }
        public string NroAutCarrera { get; set; }
        /// <summary>
        /// The four period and group dates are non-nullable, so a row filled without them shows
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaInicioPeriodo { get; set; }
        public System.DateTime FechaFinPeriodo { get; set; }
        public System.DateTime FechaInicioGrupo { get; set; }
        public System.DateTime FechaFinGrupo { get; set; }
        public string NombreCarrera { get; set; }
        public string NombrePeriodo { get; set; }
        public string SemestreModulo { get; set; }
        public string NombreTurno { get; set; }
        public string NombreSeccion { get; set; }
        public string AnioPeriodo { get; set; }
        public int CantMatriculados { get; set; }
        public byte CicloID { get; set; }
        public string TituloCreditos { get; set; }
        /// <summary>
        /// ExperienciasFormativas is the only nullable number in the row, so null stays distinct
        /// from zero here, while the int counts below fall back to 0.
        /// </summary>
        public int? ExperienciasFormativas { get; set; }
        public int CantMateriasAprobadas { get; set; }
        public int CantMateriasDesaprobadas { get; set; }
        public int OrdenMateria { get; set; }
        public string TipoMateriaOTotal { get; set; }
    }
}
