/*
 * Holds one caja row as plain settable properties with no logic; NombreSucursal sits beside
 * SucursalID, so the branch name travels with the caja.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCajasAll_Result
    {
        public short CajaID { get; set; }
        public short SucursalID { get; set; }
        public string NombreCaja { get; set; }
        public string TipoCajaID { get; set; }
        /// <summary>
        /// Principal, Acumulativa and CobranzaWeb are Nullable&lt;bool&gt;: null stays distinct
        /// from false, and reading Value while null throws.
        /// </summary>
        public Nullable<bool> Principal { get; set; }
        public Nullable<bool> Acumulativa { get; set; }
        public string NroAutImpresora { get; set; }
        public string ModeloImpresora { get; set; }
        public string MensajeImpresora { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string EstadoID { get; set; }
        public string NombreSucursal { get; set; }
        public Nullable<bool> CobranzaWeb { get; set; }
        public string SunatRutaCertificado { get; set; }
        public string SunatRutaProduccion { get; set; }
    }
}
