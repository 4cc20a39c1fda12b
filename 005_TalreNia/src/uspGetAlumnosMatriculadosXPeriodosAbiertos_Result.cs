/*
 * Partial class holding one record's values. AlumnoID is the only non-nullable number and defaults
 * to 0.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosMatriculadosXPeriodosAbiertos_Result
    {
        public int AlumnoID { get; set; }
        public string CodigoAlumno { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string Nombres { get; set; }
        public string EstadoID { get; set; }
        /// <summary>
        /// CantVacunasCovid is a nullable byte, so null differs from a count of 0.
        /// </summary>
        public Nullable<byte> CantVacunasCovid { get; set; }
        public string NroDocumento { get; set; }
    }
}
