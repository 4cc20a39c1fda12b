/*
 * A data-only record with public auto-properties and no methods, so it keeps no invariants of its
 * own. It mixes keys of several integer widths, a nullable Fecha, TimeSpan times and non-nullable
 * DateTime stamps. Beside the plain AulaID it holds one object reference to PeldeZa.Aula.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAcademico
    {
        public int HorarioAcademicoID { get; set; }
        public short PlanCurricularID { get; set; }
        public short PensunID { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public short AulaID { get; set; }
        /// <summary>
        /// SemanaID is a byte here but a short in ENTHorarioAcaFechaDetalle, so copying a value
        /// from there needs an explicit cast.
        /// </summary>
        public byte SemanaID { get; set; }
        public int TemaID { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public byte DiaID { get; set; }
        /// <summary>
        /// The TimeSpan pair and the full DateTime pair below are separate properties, and nothing
        /// keeps them in step.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }
        public System.TimeSpan HoraFin { get; set; }
        public System.DateTime FechaHoraInicio { get; set; }
        public System.DateTime FechaHoraFin { get; set; }
        public string DireccionAulaAux { get; set; }
        public string Referencia { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        public int RegistroAsistenciaID { get; set; }
        /// <summary>
        /// ConfirmadoSN is a string, not a bool like FeriadoSN, so any check depends on the exact
        /// text stored.
        /// </summary>
        public string ConfirmadoSN { get; set; }
        /// <summary>
        /// These DateTime properties are not nullable, so unset ones hold DateTime.MinValue rather
        /// than null.
        /// </summary>
        public System.DateTime FechaHoraConfirmacion { get; set; }
        public System.DateTime FechaHoraInicioMarcacion { get; set; }
        public System.DateTime FechaHoraFinMarcacion { get; set; }
        public System.DateTime FechaLimite { get; set; }
        public string Observaciones { get; set; }
        public string UrlReunion { get; set; }
        public string UrlGrabacion { get; set; }
        public string EstadoHorarioID { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        /// <summary>
        /// Aula and AulaID are set separately; nothing here checks that they agree, and Aula may be
        /// null.
        /// </summary>
        public PeldeZa.Aula Aula { get; set; }
    }
}
