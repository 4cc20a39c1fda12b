/*
 * Wraps a single decimal, UltimoIDNotaSubsanacion, that starts at zero and is kept exactly as
 * assigned, with no validation.
 */
namespace PeldeZa
{
    public class uspRegistroNotaSubsanacionInsert
    {
        private decimal _UltimoIDNotaSubsanacion;
        public uspRegistroNotaSubsanacionInsert()
        {

        }

        public decimal UltimoIDNotaSubsanacion
        {
            get { return _UltimoIDNotaSubsanacion; }
            set { _UltimoIDNotaSubsanacion = value; }
        }
    }
}
