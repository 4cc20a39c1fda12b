/*
 * Holds an int and a string through pass-through properties; the empty constructor leaves them at
 * zero and null.
 */
namespace PeldeZa
{
    public class TiposCertificado
    {
        private int _TipoCertificadoID;
        private string _DescripcionTipo;

        public TiposCertificado()
        {
        }

        public int TipoCertificadoID { get => _TipoCertificadoID; set => _TipoCertificadoID = value; }
        public string DescripcionTipo { get => _DescripcionTipo; set => _DescripcionTipo = value; }

    }
}
