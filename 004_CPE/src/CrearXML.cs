/*
 * Declares the partial class CrearXML with an empty public parameterless constructor.
 */
using CPE.Clases.CPE;



namespace CPE
{
    public partial class CrearXML
    {
      

        public   CrearXML()
        {
        }
    }
}
