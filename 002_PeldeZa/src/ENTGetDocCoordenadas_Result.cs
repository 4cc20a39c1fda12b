/*
 * Subclasses uspGetDocCoordenadas, adding only an empty public parameterless constructor.
 */
namespace PeldeZa {
    public class ENTGetDocCoordenadas_Result : uspGetDocCoordenadas {
        // Default constructor
        public ENTGetDocCoordenadas_Result() {
        }
    }
}
