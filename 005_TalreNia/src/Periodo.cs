/*
 * Holds one period record: a short key, name, optional year and start and end dates, settings and
 * audit fields, plus collections of related Admision, HorarioDisponibilidadColor, Matricula and
 * PlanEstudios objects. The class is partial, so other declarations of Periodo can add members to
 * it.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class Periodo
    {
        /// <summary>
        /// Starts every collection empty rather than null, so callers can add related items to a
        /// new Periodo, or loop over them, without a null check. A setter can still replace a
        /// collection later, including with null.
        /// </summary>
        public Periodo()
        {
            this.Admision = new HashSet<Admision>();
            this.HorarioDisponibilidadColor = new HashSet<HorarioDisponibilidadColor>();
            this.Matricula = new HashSet<Matricula>();
            this.PlanEstudios = new HashSet<PlanEstudios>();
        }
    
        public short PeriodoID { get; set; }
        public string NombrePeriodo { get; set; }
        public Nullable<short> AnioPeriodo { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<bool> XDefecto { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string EstadoID { get; set; }
        public string TipoNotaRec { get; set; }
        public Nullable<byte> UnidadRecuperacion { get; set; }
        public Nullable<byte> TardanzasXFaltas { get; set; }
        public Nullable<bool> ConsiderarAsistencias { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<Admision> Admision { get; set; }
        public virtual ICollection<HorarioDisponibilidadColor> HorarioDisponibilidadColor { get; set; }
        public virtual ICollection<Matricula> Matricula { get; set; }
        public virtual ICollection<PlanEstudios> PlanEstudios { get; set; }
    }
}
