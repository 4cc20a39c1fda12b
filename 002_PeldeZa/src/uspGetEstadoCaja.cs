/*
 * Carries a single string, EstadoID, through a plain get/set property.
 */
namespace PeldeZa
{
    public class uspGetEstadoCaja
    {
        string estadoID;

        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }

    }
}
