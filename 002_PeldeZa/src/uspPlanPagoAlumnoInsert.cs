/*
 * Stores one decimal, UltimoIDGenerado, which is zero on construction and replaced outright by
 * each assignment.
 */
namespace PeldeZa
{
    public class uspPlanPagoAlumnoInsert
    {
        private decimal _UltimoIDGenerado;

        public uspPlanPagoAlumnoInsert()
        {

        }

        public decimal UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }
    }
}
