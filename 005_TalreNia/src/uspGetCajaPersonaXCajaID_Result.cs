/*
 * Holds one row of cash-register assignment data as public read-write properties with no logic. It
 * has the same caja and personal fields as uspGetCajaPersonaAll_Result, but not NombreSucursal.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetCajaPersonaXCajaID_Result
    {
        /// <summary>
        /// PersonaCajaID is the only non-nullable property in this class, so it reads 0 when never
        /// set. The other numeric properties can be null.
        /// </summary>
        public int PersonaCajaID { get; set; }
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
        public Nullable<bool> Acumulativa { get; set; }
        public Nullable<bool> Principal { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string ApellidoPaterno { get; set; }
        public string ApellidoMaterno { get; set; }
        public string NombresPersonal { get; set; }
    }
}
