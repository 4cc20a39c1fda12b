/*
 * Holds one row tying a PensunDetalleCicloID to PeriodoID, PensunID, EspecialidadID and CicloID,
 * plus text columns such as Titulo and NroResolucion.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetPensunDetalleCicloXCarreraYSemestre_Result
    {
        public short PensunDetalleCicloID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> PensunID { get; set; }
        public Nullable<short> EspecialidadID { get; set; }
        /// <summary>
        /// CicloID is a nullable byte, so it is either null or a value from 0 to 255.
        /// </summary>
        public Nullable<byte> CicloID { get; set; }
        public string Titulo { get; set; }
        public string DescripcionCiclo { get; set; }
        public string NroResolucion { get; set; }
    }
}
