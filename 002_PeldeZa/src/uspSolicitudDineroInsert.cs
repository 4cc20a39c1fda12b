/*
 * Holds one int exposed as UltimoIDGenerado; a new instance reads zero, and any int can be stored.
 */
namespace PeldeZa
{
    public class uspSolicitudDineroInsert
    {
        private int _UltimoIDGenerado;

        public uspSolicitudDineroInsert()
        {

        }

        public int UltimoIDGenerado
        {
            get { return _UltimoIDGenerado; }
            set { _UltimoIDGenerado = value; }
        }

    }
}
