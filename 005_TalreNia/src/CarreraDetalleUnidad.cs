/*
 * Links one Carrera, through the nullable CarreraID and the Carrera reference, to a byte-sized
 * UnidadID with a nullable short Peso.
 */
namespace TalreNia
{
    using System;
    
    public partial class CarreraDetalleUnidad
    {
        public int CarreraDetalleUnidadID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<short> Peso { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Carrera Carrera { get; set; }
    }
}
