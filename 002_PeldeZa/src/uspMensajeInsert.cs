/*
 * Wraps a single decimal, UltimoIDMensaje, that stays zero until set and is stored without any
 * checks.
 */
namespace PeldeZa
{
    public class uspMensajeInsert
    {
        private decimal _UltimoIDMensaje;
        public uspMensajeInsert()
        {

        }
        public decimal UltimoIDMensaje
        {
            get { return _UltimoIDMensaje; }
            set { _UltimoIDMensaje = value; }
        }
    }
}
