/*
 * ENTFondo only inherits Fondo and adds an empty constructor and no members.
 */
namespace PeldeZa
{
    public class ENTFondo:Fondo
    {   
        public ENTFondo()
        {
        }
    }
}
