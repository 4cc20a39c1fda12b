/*
 * Holds a position as an identifier and a name, both plain strings that stay null until set.
 */
namespace PeldeZa
{
    public class ENTCargo
    {
        #region Constructor
        public ENTCargo()
        {

        }//fin metodo constructor
        #endregion

        #region Propiedades y Atributos

        private string _CargoID;
        private string _NombreCargo;


        public string CargoID { get { return _CargoID; } set { _CargoID = value; } }
        public string NombreCargo { get { return _NombreCargo; } set { _NombreCargo = value; } }

        #endregion
    }
}
