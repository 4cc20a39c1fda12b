/*
 * Pairs a string EstadoID with an int CantidadAlumnos in a settable class; an unset instance holds
 * null and 0.
 */
namespace PeldeZa
{
    public class SeccionVirtualAux
    {
        private string _EstadoID;
        private int _CantidadAlumnos;


        public SeccionVirtualAux() { }

        public string EstadoID
        {
            get { return _EstadoID; }
            set { this._EstadoID = value; }
        }

        public int CantidadAlumnos
        {
            get { return _CantidadAlumnos; }
            set { this._CantidadAlumnos = value; }
        }
    }
}
