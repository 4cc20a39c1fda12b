/*
 * Holds one row with an Encuesta, a Pregunta and a Respuesta, each given as an int identifier plus
 * text, along with OtraRespuesta and a count. Every property stores and returns its private field
 * with no checks. The parameterless constructor leaves the identifiers and the count at 0 and
 * every string null.
 */
namespace PeldeZa {
    public class ENTGetDatosEncuesta_Result{

        private int encuestaID;
        private string nombreEncuesta;
        private int preguntaID;
        private string descripcionPregunta;
        private int respuestaID;
        private string descripcionRespuesta;
        /// <summary>
        /// OtraRespuesta is a separate free-text value, and nothing here ties it to RespuestaID.
        /// </summary>
        private string otraRespuesta;
        /// <summary>
        /// The count is decimal rather than int, so a fractional value can be stored and is
        /// returned unchanged.
        /// </summary>
        private decimal cantidadRespuestas;
       public ENTGetDatosEncuesta_Result () {
       }

        public int EncuestaID {
            get {
                return this.encuestaID;
            }
            set {
                this.encuestaID = value;
            }
        }

        public string NombreEncuesta {
            get {
                return this.nombreEncuesta;
            }
            set {
                this.nombreEncuesta = value;
            }
        }

        public int PreguntaID {
            get {
                return this.preguntaID;
            }
            set {
                this.preguntaID = value;
            }
        }

        public string DescripcionPregunta {
            get {
                return this.descripcionPregunta;
            }
            set {
                this.descripcionPregunta = value;
            }
        }

        public int RespuestaID {
            get {
                return this.respuestaID;
            }
            set {
                this.respuestaID = value;
            }
        }

        public string DescripcionRespuesta {
            get {
                return this.descripcionRespuesta;
            }
            set {
                this.descripcionRespuesta = value;
            }
        }

        public string OtraRespuesta {
            get {
                return this.otraRespuesta;
            }
            set {
                this.otraRespuesta = value;
            }
        }

        public decimal CantidadRespuestas {
            get {
                return this.cantidadRespuestas;
            }
            set {
                this.cantidadRespuestas = value;
            }
        }

    }
}
