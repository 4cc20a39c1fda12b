/*
 * Carries one line item as plain get/set properties over private fields, with no logic.
 * DeclaracionPagoID shares its name and int type with the key of ENTDeclaracionPago, whose
 * ENTDeclaracionPagoDetalle list holds objects of this type.
 */
namespace PeldeZa
{
    public class ENTDeclaracionPagoDetalle
    {
        public ENTDeclaracionPagoDetalle()
        {
        }

        private int _DeclaracionPagoDetalleID;
        private int _DeclaracionPagoID;
        private int _PlanPagoID;
        private string _DescripcionPago;
        /// <summary>
        /// A decimal like the header's amounts, so per-line values add up exactly in base ten.
        /// </summary>
        private decimal _Monto;
        private string _EstadoID;
        public int DeclaracionPagoDetalleID { set { _DeclaracionPagoDetalleID = value; }get { return _DeclaracionPagoDetalleID; } }
        public int DeclaracionPagoID { set { _DeclaracionPagoID = value; }get { return _DeclaracionPagoID; } }
        public int PlanPagoID { set { _PlanPagoID = value; }get { return _PlanPagoID; } }
        public string DescripcionPago { set { _DescripcionPago = value; }get { return _DescripcionPago; } }
        public decimal Monto { set { _Monto = value; }get { return _Monto; } }
        public string EstadoID { set { _EstadoID = value; }get { return _EstadoID; } }
    }
}
