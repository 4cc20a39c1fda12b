/*
 * Holds a unit's byte ID and its name through two plain get/set properties with no validation.
 */
namespace PeldeZa
{
    #region Clase ENTUnidad
    public class ENTUnidad
    {
        #region "Propiedades privadas"
        /// <summary>
        /// byte keeps the ID in 0..255; NombreUnidad stays null until set.
        /// </summary>
        private byte _UnidadID;
        private string _NombreUnidad;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }
        public string NombreUnidad
        {
            get { return _NombreUnidad; }
            set { _NombreUnidad = value; }
        }
        #endregion "Propiedades publicas"
    }
    #endregion "Clase ENTUnidad"
}
