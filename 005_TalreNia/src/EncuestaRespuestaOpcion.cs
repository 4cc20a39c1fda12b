/*
 * Describes one selectable answer option of a question, with an optional score; Puntaje is a byte,
 * so a score ranges from 0 to 255.
 */
using System;

namespace TalreNia {
    public partial class EncuestaRespuestaOpcion {
        public int RespuestaOpcionID { get; set; }
        public Nullable<int> PreguntaID { get; set; }
        public Nullable<int> EncuestaID { get; set; }
        public string DescripcionOpcion { get; set; }
        public Nullable<byte> Puntaje { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual EncuestaPregunta EncuestaPregunta { get; set; }
    }
}
