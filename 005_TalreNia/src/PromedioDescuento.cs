/*
 * Holds one PromedioDescuento record pairing a NotaPromedio byte with a MontoDscto decimal. No
 * lookup or calculation over them happens here.
 */
namespace TalreNia
{
    using System;
    
    public partial class PromedioDescuento
    {
        public short DsctoPromedioID { get; set; }
        public string DescripcionPromedio { get; set; }
        /// <summary>
        /// NotaPromedio is a byte, so when it is set its range is 0 to 255.
        /// </summary>
        public Nullable<byte> NotaPromedio { get; set; }
        public Nullable<decimal> MontoDscto { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
