/*
 * Describes one line of a PlantillaPlanPago: a TasaEducativa with a Monto, an optional MontoAlt, a
 * proposed payment date and a MesID. The line is tied to its template through PlantillaID and the
 * PlantillaPlanPago navigation property.
 */
namespace TalreNia
{
    using System;
    
    public class PlantillaPlanPagoDetalle
    {
        public int PlantillaDetalleID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public Nullable<short> TasaEducativaID { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are strings here, as in PlantillaPlanPago, whereas
        /// PlanPagoAlumno stores them as nullable ints.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<byte> TipoTasaID { get; set; }
        public Nullable<System.DateTime> FechaPagoProp { get; set; }
        /// <summary>
        /// PlantillaID is nullable, so a detail can exist without any template.
        /// </summary>
        public Nullable<int> PlantillaID { get; set; }
        public Nullable<decimal> MontoAlt { get; set; }
        public string Descripcion { get; set; }
        public Nullable<byte> MesID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Carrera Carrera { get; set; }
        public virtual PlantillaPlanPago PlantillaPlanPago { get; set; }
        public virtual TasaEducativa TasaEducativa { get; set; }
    }
}
