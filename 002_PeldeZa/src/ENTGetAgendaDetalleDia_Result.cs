/*
 * Carries a wider scheduling record: alongside the IDs it holds display names, week and date
 * ranges, a time slot, and student counts with two percentages. Every member is a plain
 * auto-property, so nothing here computes, checks or links values. A caller filling one instance
 * must set related fields, such as an ID and its matching name, together itself.
 */
using PeldeZa;
using System;

namespace PeldeZa
{
    public class ENTGetAgendaDetalleDia_Result
    {
        public int AgendaDetalleDiaID { get; set; }
        public int AgendaID { get; set; }
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        /// <summary>
        /// CantSemanas and CantHoras are byte, so each is limited to 0 through 255.
        /// </summary>
        public byte CantSemanas { get; set; }
        public int AgendaDetalleID { get; set; }
        public byte SemanaID { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public byte CantHoras { get; set; }
        public byte SesionID { get; set; }
        public short AulaID { get; set; }
        public string ConfirmadoSN { get; set; }
        public string NombreAula { get; set; }
        public string TipoAulaID { get; set; }
        public string UbicacionID { get; set; }
        public string EstadoID { get; set; }
        public string DireccionAula { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public int TemaID { get; set; }
        public int AnioID { get; set; }
        public int MesID { get; set; }
        public DateTime? Fecha { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string NombreDocente { get; set; }
        /// <summary>
        /// PlanEstudiosID is int here but short in ENTGetAgendaDetalleDiaXDocente_Result. Copying a
        /// value above 32767 into that class needs a narrowing cast that changes the number.
        /// </summary>
        public int PlanEstudiosID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public string TituloCiclo { get; set; }
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string AliasSeccion { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        /// <summary>
        /// The alternate teacher ID and name are stored apart from DocenteID and NombreDocente, and
        /// the class never keeps the two pairs in step.
        /// </summary>
        public int DocenteIDAlt { get; set; }
        public string NombreDocenteAlt { get; set; }
        public string NombreCarrera { get; set; }
        public string TipoPlanID { get; set; }
        public string NombreMateria { get; set; }
        public string TipoTemaID { get; set; }
        public string NombreTema { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
        public string Receso { get; set; }
        /// <summary>
        /// Both bounds are nullable and unrelated to FechaInicio and FechaFin. Nothing checks that
        /// the minimum is not after the maximum.
        /// </summary>
        public DateTime? FechaMinimaAgenda { get; set; }
        public DateTime? FechaMaximaAgenda { get; set; }
        /// <summary>
        /// The four counts are independent ints. The class does not check, for instance, that
        /// current plus withdrawn equals enrolled.
        /// </summary>
        public int CantAluAsisEnFecha { get; set; }
        public int CantAluMatriculados { get; set; }
        public int CantAluMatVigentes { get; set; }
        public int CantAluMatRetirados { get; set; }
        /// <summary>
        /// Both percentages are stored as given, not derived from the counts. A caller who changes
        /// a count must update them too.
        /// </summary>
        public decimal PorVigenteVsMatriculados { get; set; }
        public decimal PorAsistentesVsVigentes { get; set; }
        public string DescriCiclo { get; set; }
    }
}
