/*
 * Holds a short and a string through pass-through properties, which start at zero and null because
 * the constructor sets nothing.
 */
namespace PeldeZa
{
    public class TiposTasaEducativa
    {
        private short _TipoTasaID;
        private string _NombreTipoTasa;

        public TiposTasaEducativa()
        {
        }

        public short TipoTasaID { get => _TipoTasaID; set => _TipoTasaID = value; }
        public string NombreTipoTasa { get => _NombreTipoTasa; set => _NombreTipoTasa = value; }

    }
}
