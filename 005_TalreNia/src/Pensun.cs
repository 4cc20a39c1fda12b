/*
 * Holds one study-plan record as nullable properties plus three navigation properties: the owning
 * Carrera and two child collections. Both collections start empty in the constructor, so code can
 * enumerate or add to them on a new instance, while the Carrera reference stays null until set.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;

    public class Pensun
    {
        /// <summary>
        /// A short key, matching the short PensunID in PensunDetalle and the nullable one in
        /// PensunDetalleCiclo.
        /// </summary>
        public short PensunID { get; set; }
        public short? CarreraID { get; set; }
        public byte? CantidadSemestres { get; set; }
        public decimal? TotalCreditos { get; set; }
        public DateTime? FechaInicio { get; set; }
        public string TipoDuracionID { get; set; }
        public byte? CantidadCuotas { get; set; }
        public short? PlanCurricularID { get; set; }
        public string TituloPensum { get; set; }
        public string TipoEnsenianzaID { get; set; }
        public DateTime? FechaAlta { get; set; }
        public DateTime? FechaUltMod { get; set; }
        /// <summary>
        /// Unlike the int? user fields in PedidoRecetaArticulo, these user IDs are strings.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Carrera Carrera { get; set; }
        public virtual ICollection<PensunDetalle> PensunDetalle { get; set; }
        public virtual ICollection<PensunDetalleCiclo> PensunDetalleCiclo { get; set; }

        public Pensun()
        {
            this.PensunDetalle = new HashSet<PensunDetalle>();
            this.PensunDetalleCiclo = new HashSet<PensunDetalleCiclo>();
        }
    }
}
