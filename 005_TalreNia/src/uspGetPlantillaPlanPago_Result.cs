/*
 * Plain data holder with public get/set auto-properties and no behaviour; its values live only in
 * these properties.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPlantillaPlanPago_Result
    {
        /// <summary>
        /// PlantillaID is a plain int here but Nullable&lt;int&gt; in
        /// uspGetPlantillaPlanPagoDetalle_Result, so copying between the two needs a null check in
        /// that direction.
        /// </summary>
        public int PlantillaID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombrePlantilla { get; set; }
        public int PlantillaDetalleID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<byte> TipoTasaID { get; set; }
        public string Descripcion { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> MontoAlt { get; set; }
        public Nullable<System.DateTime> FechaPagoProp { get; set; }
        /// <summary>
        /// EstadoID is a string, so null and an empty string are both possible and are distinct
        /// values.
        /// </summary>
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public Nullable<byte> MesID { get; set; }
        public string NombreMes { get; set; }
    }
}
