/*
 * Holds one decimal; the property is named lIngresoDetalleID while its field is ingresoDetalleID,
 * so callers must use that exact property name.
 */
namespace PeldeZa
{
    public class uspIngresoDetalleInsert
    {
        private decimal ingresoDetalleID;
        
        public uspIngresoDetalleInsert()
        {
        }
        
        public decimal lIngresoDetalleID
        {
            get
            {
                return this.ingresoDetalleID;
            }
            set
            {
                this.ingresoDetalleID = value;
            }
        }
    }
}
