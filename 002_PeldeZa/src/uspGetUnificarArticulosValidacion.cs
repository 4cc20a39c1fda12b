/*
 * Holds an int RecetaID, a string NombreReceta and an int Cantidad as plain settable properties;
 * Cantidad is signed, so nothing here stops a negative count.
 */
namespace PeldeZa
{
    public class uspGetUnificarArticulosValidacion
    {
        private int _RecetaID;
        public int RecetaID
        {
            get { return _RecetaID; }
            set { _RecetaID = value; }
        }

        private string _NombreReceta;
        public string NombreReceta
        {
            get { return _NombreReceta; }
            set { _NombreReceta = value; }
        }

        private int _Cantidad;
        public int Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }
    }
}
