/*
 * Holds one flattened record as a plain property bag with no logic. It mixes identifiers from
 * several levels with descriptive text and dates. The same record carries both the top-level ID
 * and the detail ID, so each detail ID brings a copy of the top-level values. Optional dates are
 * nullable and read null when absent.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanEstudiosAbiertosXDocente
    {
        public int PlanEstudiosID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public short SucursalID { get; set; }
        public short PensunID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public short AulaID { get; set; }
        public short HorasSesion { get; set; }
        public short MinutosSesion { get; set; }
        public short HorasSemestre { get; set; }
        public short HorasSemana { get; set; }
        public DateTime? FechaIniSubsa { get; set; }
        public DateTime? FechaFinSubsa { get; set; }
        /// <summary>
        /// CreditosMateria and Creditos are separate decimal fields, and nothing here keeps them
        /// equal.
        /// </summary>
        public decimal CreditosMateria { get; set; }
        /// <summary>
        /// Unlike the nullable dates, this is a plain DateTime, so when unset it reads as
        /// DateTime.MinValue rather than null. FechaCierreGrupo below, by contrast, can be null.
        /// </summary>
        public DateTime FechaCierreGrupoDetalle { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public string TipoMateriaID { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string NombreTurno { get; set; }
        public decimal Creditos { get; set; }
        public string UrlReunion { get; set; }
        public string TituloModulo { get; set; }
        public string AliasSeccion { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime? FechaCierreGrupo { get; set; }
        public string NombrePeriodo { get; set; }
        public short AnioPeriodo { get; set; }
        public string NombreDocente { get; set; }
    }
}
