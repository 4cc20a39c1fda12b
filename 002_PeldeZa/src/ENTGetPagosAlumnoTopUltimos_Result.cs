/*
 * Subclasses uspGetPagosAlumnoTopUltimos, adding only an empty public parameterless constructor.
 */
namespace PeldeZa {
    public class ENTGetPagosAlumnoTopUltimos_Result : uspGetPagosAlumnoTopUltimos {
        // Default constructor
        public ENTGetPagosAlumnoTopUltimos_Result() {
        }
    }
}
