/*
 * Holds one cycle entry of a study plan as nullable fields and a back-reference to its Pensun.
 * With no constructor or collections, a new instance has every nullable and reference member null.
 */
namespace TalreNia
{
    using System;

    public class PensunDetalleCiclo
    {
        public short PensunDetalleCicloID { get; set; }
        public short? PeriodoID { get; set; }
        /// <summary>
        /// Nullable here, unlike in PensunDetalle, so a cycle can exist with no plan ID set.
        /// </summary>
        public short? PensunID { get; set; }
        public short? EspecialidadID { get; set; }
        public byte? CicloID { get; set; }
        public string Titulo { get; set; }
        public string DescripcionCiclo { get; set; }
        public DateTime? FechaAlta { get; set; }
        public DateTime? FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public string NroResolucion { get; set; }
        public short? PlanCurricularID { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Pensun Pensun { get; set; }
    }
}
