/*
 * Holds one flat row as settable properties, with an int key and nullable links, type code and
 * percentage.
 */
namespace TalreNia
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class uspGetCuentaEnlace_Result
    {
        public int CuentaEnlaceID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<short> CuentaID { get; set; }
        public string TipoDH { get; set; }
        /// <summary>
        /// Porcentaje is a nullable byte, limited to 0 through 255.
        /// </summary>
        public Nullable<byte> Porcentaje { get; set; }
    }
}
