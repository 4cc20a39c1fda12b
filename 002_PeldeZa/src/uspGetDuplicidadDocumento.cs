/*
 * Wraps a single integer count in a settable property; it reads zero until assigned.
 */
namespace PeldeZa
{   
        public class uspGetDuplicidadDocumento
    {
        int cantidadRegistros;

        public uspGetDuplicidadDocumento()
        { }

        public int CantidadRegistros { get { return cantidadRegistros; } set { cantidadRegistros = value; } }


    }
}
