namespace TalreNia
{
    using System;
    
    /// <summary>
    /// Plain data holder with public get/set auto-properties and no logic.
    /// </summary>
    public class uspGetPolizaSeguro_Result
    {
        /// <summary>
        /// PolizaID is a non-nullable short here but Nullable&lt;short&gt; in
        /// uspGetPolizaAlumno_Result.
        /// </summary>
        public short PolizaID { get; set; }
        public string AseguradoraID { get; set; }
        public string NroPoliza { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string NombreAseguradora { get; set; }
        public string EstadoID { get; set; }
    }
}
