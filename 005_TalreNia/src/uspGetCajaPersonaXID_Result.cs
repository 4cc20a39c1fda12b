/*
 * Holds one row of cash-register data as public read-write properties with no logic. Its fields
 * match uspGetCajaPersonaAll_Result except that the ApellidoPaterno, ApellidoMaterno and
 * NombresPersonal name fields are absent.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetCajaPersonaXID_Result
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
        public Nullable<bool> Acumulativa { get; set; }
        public Nullable<bool> Principal { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string NombreSucursal { get; set; }
    }
}
