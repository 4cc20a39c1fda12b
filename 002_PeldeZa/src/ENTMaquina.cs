/*
 * Subclasses Maquina with only an empty public constructor, adding no members.
 */
namespace PeldeZa {
    public class ENTMaquina : Maquina {
        public ENTMaquina() {
        }
    }
}
