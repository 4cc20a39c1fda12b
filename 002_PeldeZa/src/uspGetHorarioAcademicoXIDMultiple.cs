/*
 * Carries one schedule entry as a flat set of auto-properties: identifiers, turn, section,
 * classroom, day, week, topic and times, plus the display names and colors that go with them. No
 * member has logic or validation, so every value stays exactly as assigned. The parameterless
 * constructor leaves numbers at zero, strings at null, nullable dates at null and both TimeSpan
 * values at TimeSpan.Zero.
 */
using System;

namespace PeldeZa
{
    public class uspGetHorarioAcademicoXIDMultiple
    {

        public uspGetHorarioAcademicoXIDMultiple() { }

        public int HorarioAcademicoID { get; set; }

        public short PensunID { get; set; }

        public short PlanCurricularID { get; set; }

        public int PlanEstudiosID { get; set; }

        public int PlanEstudiosDetalleID { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        /// <summary>
        /// Stored in a byte, so values are limited to 0 through 255, as with TurnoID, SemanaID and
        /// DiaID.
        /// </summary>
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
        /// May be null, unlike FechaHoraConfirmacion, which stays at DateTime.MinValue when never
        /// set.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }

        public byte DiaID { get; set; }

        /// <summary>
        /// HoraInicio and HoraFin are independent TimeSpan values, and nothing here checks that
        /// HoraFin is later than HoraInicio.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

        public string DireccionAulaAux { get; set; }

        public string ConfirmadoSN { get; set; }

        public string Referencia { get; set; }

        public string Observaciones { get; set; }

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

        public Nullable<System.DateTime> FechaInicio { get; set; }

        public Nullable<System.DateTime> FechaFin { get; set; }

        public string AliasSeccion { get; set; }

        public string TituloCiclo { get; set; }

    }
}
