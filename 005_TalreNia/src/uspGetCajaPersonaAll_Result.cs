/*
 * Holds one row of cash-register and person data as public read-write properties with no logic.
 * Every numeric and boolean property is Nullable, so each can be null.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetCajaPersonaAll_Result
    {
        public Nullable<int> PersonaID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EstadoIDCajaPersona { get; set; }
        public string NombreCaja { get; set; }
        public string TipoCajaID { get; set; }
        public string EstadoCaja { get; set; }
        public string NroAutImpresora { get; set; }
        public string ModeloImpresora { get; set; }
        public string MensajeImpresora { get; set; }
        /// <summary>
        /// Acumulativa and Principal are Nullable&lt;bool&gt;, so each has three states: true,
        /// false or null. Code that reads them must handle null, for example with
        /// GetValueOrDefault().
        /// </summary>
        public Nullable<bool> Acumulativa { get; set; }
        public Nullable<bool> Principal { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
        public string NombreSucursal { get; set; }
    }
}
