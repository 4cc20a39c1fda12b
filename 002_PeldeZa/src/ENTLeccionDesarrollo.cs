/*
 * Holds a plain mutable record whose int LeccionID has the same type as ENTLeccion.LeccionID, so
 * values copy across directly; every property passes its value straight to its field without
 * checks.
 */
namespace PeldeZa {
    public class ENTLeccionDesarrollo {
        private int _LeccionDesarrolloID;
        private int _LeccionID;
        private string _TituloDesarrollo;

        public ENTLeccionDesarrollo() {
        }

        public int LeccionDesarrolloID {
            get { return _LeccionDesarrolloID; }
            set { _LeccionDesarrolloID = value; }
        }

        public int LeccionID {
            get { return _LeccionID; }
            set { _LeccionID = value; }
        }

        public string TituloDesarrollo {
            get { return _TituloDesarrollo; }
            set { _TituloDesarrollo = value; }
        }
    }
}
