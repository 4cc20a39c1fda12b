/*
 * Plain data holder with public get/set auto-properties and no methods or validation, so callers
 * may set members in any order.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPlantillaPlanPagoDetalle_Result
    {
        public Nullable<int> PlantillaID { get; set; }
        /// <summary>
        /// PlantillaDetalleID and NroCuota are non-nullable ints, so an instance that is never
        /// filled reads 0 for both rather than null.
        /// </summary>
        public int PlantillaDetalleID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<byte> TipoTasaID { get; set; }
        public Nullable<System.DateTime> FechaPagoProp { get; set; }
        public Nullable<decimal> MontoAlt { get; set; }
        public string Descripcion { get; set; }
        public Nullable<byte> MesID { get; set; }
        public string NombreMes { get; set; }
        public int NroCuota { get; set; }
    }
}
