/*
 * Carries the fields of one row as plain auto-properties with no computed members, no backing
 * fields and no logic. It shares most property names and types with
 * ENTGetHorarioAcademicoXFechas_Result but has none of its color, month-name, description or URL
 * members. Values are used exactly as they are assigned.
 */
using System;

namespace PeldeZa
{
    public class ENTGetHorarioAcademicoXIDMultiple_Result
    {
        public int HorarioAcademicoID { get; set; }

        public short PensunID { get; set; }

        public short PlanCurricularID { get; set; }

        public int PlanEstudiosID { get; set; }

        public int PlanEstudiosDetalleID { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        public byte SemestreID { get; set; }

        public short MateriaID { get; set; }

        public byte TurnoID { get; set; }

        public string NombreTurno { get; set; }

        public string SeccionID { get; set; }

        public int DocenteID { get; set; }

        public short AulaID { get; set; }

        public string NombreDia { get; set; }

        public byte SemanaID { get; set; }

        public int TemaID { get; set; }

        /// <summary>
        /// Nullable, so a row may have no date. Callers must check HasValue before they use Value.
        /// </summary>
        public Nullable<DateTime> Fecha { get; set; }

        public byte DiaID { get; set; }

        /// <summary>
        /// Nullable here, while HoraFin is not, so reading HoraInicio.Value on a row without a
        /// start time throws InvalidOperationException. In ENTGetHorarioAcademicoXFechas_Result
        /// both times are plain TimeSpan.
        /// </summary>
        public Nullable<TimeSpan> HoraInicio { get; set; }

        public TimeSpan HoraFin { get; set; }

        public string DireccionAulaAux { get; set; }

        public string ConfirmadoSN { get; set; }

        public string Referencia { get; set; }

        public string Observaciones { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset confirmation time reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        public System.DateTime FechaHoraConfirmacion { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        public string NombrePeriodo { get; set; }

        public string NombreCarrera { get; set; }

        public string TipoPlanID { get; set; }

        public string NombreMateria { get; set; }

        public string ColorMateria { get; set; }

        public string NombreCompletoDocente { get; set; }

        public string NombreAula { get; set; }

        public string TipoAulaID { get; set; }

        public string DireccionAula { get; set; }

        public string ColorAula { get; set; }

        public string TipoTemaID { get; set; }

        public string NombreTema { get; set; }

        /// <summary>
        /// FechaInicio and FechaFin are both nullable. Either may be missing independently of
        /// Fecha.
        /// </summary>
        public Nullable<DateTime> FechaInicio { get; set; }

        public Nullable<DateTime> FechaFin { get; set; }

        public string AliasSeccion { get; set; }

        public string TituloCiclo { get; set; }
    }
}
