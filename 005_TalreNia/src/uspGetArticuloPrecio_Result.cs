/*
 * Pairs an article ID with a price that can be null, as settable properties.
 */
namespace TalreNia
{
    using System;
    
    public partial class uspGetArticuloPrecio_Result
    {
        public int ArticuloID { get; set; }
        public Nullable<decimal> PrecioXUnidadMedida { get; set; }
    }
}
