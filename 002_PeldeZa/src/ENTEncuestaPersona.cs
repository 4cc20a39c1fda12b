/*
 * Records one encuesta answer entry as auto-implemented properties: the encuesta, pregunta and
 * respuesta ids, free text in OtraRespuesta, and the person, sucursal and empresa ids.
 */
using System;

namespace PeldeZa
{
    public class ENTEncuestaPersona
    {
        #region Constructor

        public ENTEncuestaPersona()
        {
        }

        #endregion Constructor

        #region Métodos Get y Set

        public int EncuestaPersonaID { get; set; }

        public int EncuestaID { get; set; }

        public string NombreEncuesta { get; set; }

        public int PreguntaID { get; set; }

        public int RespuestaID { get; set; }

        public string OtraRespuesta { get; set; }

        public string TipoPersonaID { get; set; }

        public int PersonaID { get; set; }

        /// <summary>
        /// Plain DateTime, so an unassigned value reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaAlta { get; set; }

        public int UsuarioAltaID { get; set; }

        public short SucursalID { get; set; }

        public string EmpresaID { get; set; }

        #endregion Métodos Get y Set
    }
}
