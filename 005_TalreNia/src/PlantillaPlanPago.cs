/*
 * Header of a payment-plan template that owns a set of PlantillaPlanPagoDetalle rows through its
 * collection property.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class PlantillaPlanPago
    {
        public PlantillaPlanPago()
        {
            // Starts the collection empty so callers can add details to a new instance without a
            // null check. Because it is a HashSet using default reference equality, adding the
            // same detail object twice keeps only one entry.
            this.PlantillaPlanPagoDetalle = new HashSet<PlantillaPlanPagoDetalle>();
        }
    
        public int PlantillaID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombrePlantilla { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get; set; }
    }
}
