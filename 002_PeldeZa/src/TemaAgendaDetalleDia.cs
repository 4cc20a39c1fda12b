/*
 * Plain data holder of four values exposed by pass-through properties; nothing is validated, and
 * the empty constructor leaves the ints at zero, the string null and the char at the null
 * character.
 */
namespace PeldeZa
{
    public class TemaAgendaDetalleDia
    {
        private int _TemaID;
        private string _NombreTema;
        private int _AgendaDetalleDiaID;
        private char _TipoTemaID;

        public TemaAgendaDetalleDia()
        {
        }

        public int TemaID { get => _TemaID; set => _TemaID = value; }
        public string NombreTema { get => _NombreTema; set => _NombreTema = value; }
        public int AgendaDetalleDiaID { get => _AgendaDetalleDiaID; set => _AgendaDetalleDiaID = value; }
        public char TipoTemaID { get => _TipoTemaID; set => _TipoTemaID = value; }


    }
}
