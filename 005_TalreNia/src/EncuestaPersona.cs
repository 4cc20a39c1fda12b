/*
 * Records one answer a person gave to one question of a survey, linked only by numeric ids with no
 * object references, so unset ids read 0.
 */
using System;

namespace TalreNia {
    public partial class EncuestaPersona {
        public int EncuestaPersonaID { get; set; }
        public int PersonaID { get; set; }
        public string TipoRespuesta { get; set; }
        /// <summary>
        /// Declared short, unlike the int EncuestaID of Encuesta, so only survey ids up to 32767
        /// fit here.
        /// </summary>
        public short EncuestaID { get; set; }
        public int PreguntaID { get; set; }
        public int RespuestaID { get; set; }
        public string TipoPersona { get; set; }
        public string OtraRespuesta { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
