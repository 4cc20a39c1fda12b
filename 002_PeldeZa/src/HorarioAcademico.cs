/*
 * Declares two mutable data classes made only of public auto-properties, with no constructors,
 * methods or validation, so every value, range check and link between fields is left to calling
 * code. String properties and Aula start as null, and value-type properties hold their defaults
 * until assigned.
 */
using System;

namespace PeldeZa
{
    public class HorarioAcaFechaGrupo
    {
        public short GrupoFechaID { get; set; }

        public short HorarioAcaID { get; set; }

        /// <summary>
        /// Both bounds are nullable, so a row may have an open start, an open end or neither, and
        /// nothing checks that FechaInicio comes before FechaFin.
        /// </summary>
        public DateTime? FechaInicio { get; set; }

        public DateTime? FechaFin { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public int UsuarioAltaID { get; set; }

        public int UsuarioModID { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }
    }

    public class HorarioAcademico
    {
        public int HorarioAcademicoID { get; set; }

        public short PlanCurricularID { get; set; }

        public short PensunID { get; set; }

        public int PlanEstudiosID { get; set; }

        public int PlanEstudiosDetalleID { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        /// <summary>
        /// byte limits SemestreID, TurnoID, SemanaID and DiaID to 0 through 255.
        /// </summary>
        public byte SemestreID { get; set; }

        public short MateriaID { get; set; }

        public byte TurnoID { get; set; }

        public string SeccionID { get; set; }

        public int DocenteID { get; set; }

        public short AulaID { get; set; }

        public byte SemanaID { get; set; }

        public int TemaID { get; set; }

        public DateTime? Fecha { get; set; }

        public byte DiaID { get; set; }

        /// <summary>
        /// An unset TimeSpan reads as TimeSpan.Zero, and no check keeps HoraFin later than
        /// HoraInicio.
        /// </summary>
        public TimeSpan HoraInicio { get; set; }

        public TimeSpan HoraFin { get; set; }

        public string DireccionAulaAux { get; set; }

        public string Referencia { get; set; }

        public int AgendaDetalleDiaID { get; set; }

        public int RegistroAsistenciaID { get; set; }

        public string ConfirmadoSN { get; set; }

        public DateTime FechaHoraConfirmacion { get; set; }

        public DateTime FechaHoraInicioMarcacion { get; set; }

        public DateTime FechaHoraFinMarcacion { get; set; }

        public string Observaciones { get; set; }

        public string UrlReunion { get; set; }

        public string UrlGrabacion { get; set; }

        public string EstadoHorarioID { get; set; }

        public int UsuarioAltaID { get; set; }

        public int UsuarioModID { get; set; }

        public DateTime FechaAlta { get; set; }

        public DateTime FechaUltMod { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        /// <summary>
        /// Aula is independent of AulaID, so setting one does not update the other.
        /// </summary>
        public Aula Aula { get; set; }
    }
}
