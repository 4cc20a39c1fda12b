/*
 * Holds one int exposed as lPlanPagoIdGenerado; it reads zero until set, and the setter accepts
 * any int.
 */
namespace PeldeZa
{
    public class uspPlanPagoAlumnoDeudaUpdate
    {
        private int _lPlanPagoIdGenerado;

        public uspPlanPagoAlumnoDeudaUpdate()
        {

        }

        public int lPlanPagoIdGenerado
        {

            get { return _lPlanPagoIdGenerado; }
            set { _lPlanPagoIdGenerado = value; }

        }
    }
}
