/*
 * Row that joins a question and one answer to the survey's name, instructions, time window and
 * state, and adds fields for the person's choices. Apart from the two list initialisers, it has no
 * logic.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class ENTGetEncuestarPersona_Result
    {
        public int OrdenID { get; set; }
        public int PreguntaID { get; set; }
        public int SeccionID { get; set; }
        public int EncuestaID { get; set; }
        public string TipoPreguntaID { get; set; }
        public string DescripcionPregunta { get; set; }
        public int RespuestaID { get; set; }
        public string DescripcionRespuesta { get; set; }
        /// <summary>
        /// A byte here (0 to 255), whereas ENTGetEncuestaPreguntasRespuestas_Result holds Puntaje
        /// as int.
        /// </summary>
        public byte Puntaje { get; set; }
        public string DirigidoA { get; set; }
        public string NombreEncuesta { get; set; }
        public DateTime FechaHoraInicio { get; set; }
        public DateTime FechaHoraFin { get; set; }
        public string Instrucciones { get; set; }
        public string EstadoID { get; set; }

        /// <summary>
        /// Defaults to 0 and false until a caller sets them.
        /// </summary>
        public int SelectedRespuestaID { get; set; }
        public bool IsChecked { get; set; }

        // Lista para almacenar la respuesta seleccionada
        public List<int> RespuestasSeleccionadas { get; set; } = new List<int>();
        /// <summary>
        /// Each instance starts with its own empty list, so callers can Add without a null check.
        /// </summary>
        public List<string> TextoRespuestas { get; set; } = new List<string>();
    }
}
