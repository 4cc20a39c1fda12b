/*
 * A plain data class with no logic that holds a per-date record referring to HorarioAcaID and
 * GrupoFechaID by value only.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTHorarioAcaFechaDetalle
    {
        public int HorarioFechaDetalleID { get; set; }
        public short HorarioAcaID { get; set; }
        public short GrupoFechaID { get; set; }
        /// <summary>
        /// Fecha is nullable, unlike the audit dates below, which default to DateTime.MinValue when
        /// unset.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public short SemanaID { get; set; }
        /// <summary>
        /// FeriadoSN and MotivoFeriado are set independently, and no code here ties a reason to the
        /// flag being true.
        /// </summary>
        public bool FeriadoSN { get; set; }
        public string MotivoFeriado { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
