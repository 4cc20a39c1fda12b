/*
 * Pairs a string EstadoCivilID code with its DescriEstadoCivil text; both properties only store
 * and return their values.
 */
namespace PeldeZa
{
    public class ENTEstadoCivil
    {
        public ENTEstadoCivil() {}

        string _EstadoCivilID;
        public string EstadoCivilID
        {
            get { return _EstadoCivilID; }
            set { _EstadoCivilID = value; }
        }

        string _DescriEstadoCivil;
        public string DescriEstadoCivil
        {
            get { return _DescriEstadoCivil; }
            set { _DescriEstadoCivil = value; }
        }
    }
}
