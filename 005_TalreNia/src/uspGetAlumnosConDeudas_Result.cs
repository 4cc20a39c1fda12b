/*
 * Partial class holding one record in which every value-typed member is nullable, so none defaults
 * to zero.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetAlumnosConDeudas_Result
    {
        public Nullable<byte> SemestreID { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public string CodigoAlumno { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public Nullable<byte> TipoTasaID { get; set; }
        public string DescripcionTasa { get; set; }
        public Nullable<byte> NroCuota { get; set; }
        /// <summary>
        /// Arithmetic on these two Nullable&lt;decimal&gt; amounts yields null if either one is
        /// null.
        /// </summary>
        public Nullable<decimal> MontoAPagar { get; set; }
        public Nullable<decimal> MontoDeuda { get; set; }
    }
}
