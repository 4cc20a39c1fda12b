/*
 * Holds one row of PensunDetalleCiclo data together with the plan, carrera and pensun keys and two
 * type codes kept as strings.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPensunDetalleCicloAll_Result
    {
        /// <summary>
        /// Only PensunDetalleCicloID is non-nullable. PensunID here is Nullable&lt;short&gt;,
        /// unlike the plain short PensunID in uspGetPensunAll_Result.
        /// </summary>
        public short PensunDetalleCicloID { get; set; }
        public Nullable<byte> CicloID { get; set; }
        public string Titulo { get; set; }
        public Nullable<short> PlanCurricularID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public string TipoPlanID { get; set; }
        public string TipoCarreraID { get; set; }
    }
}
