/*
 * Wraps a single decimal, UltimoIDPlan, that starts at zero and is stored as given.
 */
namespace PeldeZa
{
    public class uspPlanEstudiosInsert
    {
        private decimal _UltimoIDPlan;

        public uspPlanEstudiosInsert()
        {

        }

        public decimal UltimoIDPlan
        {
            get { return _UltimoIDPlan; }
            set { _UltimoIDPlan = value; }
        }
    }
}
