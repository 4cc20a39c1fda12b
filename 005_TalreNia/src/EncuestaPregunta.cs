/*
 * Represents one survey question, tied to its survey both by the nullable EncuestaID and by the
 * Encuesta reference, and owning the answer options offered for it. Like the survey, it carries
 * only data and audit fields.
 */
using System;
using System.Collections.Generic;

namespace TalreNia {
    public partial class EncuestaPregunta {
        public EncuestaPregunta() {
            // Starts the option collection empty so options can be added to a new question right
            // away.
            this.EncuestaRespuestaOpcion = new HashSet<EncuestaRespuestaOpcion>();
        }

        public int PreguntaID { get; set; }
        public Nullable<int> EncuestaID { get; set; }
        public string TipoPreguntaID { get; set; }
        public string DescripcionPregunta { get; set; }
        public string UrlImagen { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Encuesta Encuesta { get; set; }
        public virtual ICollection<EncuestaRespuestaOpcion> EncuestaRespuestaOpcion { get; set; }
    }
}
