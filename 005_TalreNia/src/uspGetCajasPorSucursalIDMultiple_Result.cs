/*
 * Holds one caja row as plain settable properties; its state field is EstadoCajaID, not the
 * EstadoID that uspGetCajasAll_Result uses.
 */
namespace TalreNia
{
    using System;
    public partial class uspGetCajasPorSucursalIDMultiple_Result
    {
        public short SucursalID { get; set; }
        public short CajaID { get; set; }
        public string NombreCaja { get; set; }
        public string EstadoCajaID { get; set; }
        public string TipoCajaID { get; set; }
        public Nullable<bool> Principal { get; set; }
        public Nullable<bool> CobranzaWeb { get; set; }
        public string RutaArchivosSunat { get; set; }
        public string DescriTipoCaja { get; set; }
    }
}
