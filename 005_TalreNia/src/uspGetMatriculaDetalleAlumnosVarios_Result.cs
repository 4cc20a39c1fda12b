/*
 * Holds one enrollment-detail record keyed by MatriculaID, with period, semester, career, subject,
 * shift, section, student and state fields, as logic-free public auto-properties.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetMatriculaDetalleAlumnosVarios_Result
    {
        /// <summary>
        /// MatriculaID is non-nullable, so it reads as 0 when unset; the other IDs read as null.
        /// </summary>
        public int MatriculaID { get; set; }
        public Nullable<byte> TipoMatriculaID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public string EstadoMateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string EstadoID { get; set; }
    }
}
