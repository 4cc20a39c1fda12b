/*
 * Survey header row: name, type, instructions, date range, scope fields and maximum score, all
 * plain settable properties with no logic.
 */
using System;

namespace PeldeZa
{
    public class ENTGetEncuestasAll_Result
    {
        public int EncuestaID { get; set; }
        public string NombreEncuesta { get; set; }
        public string TipoID { get; set; }
        public string Instrucciones { get; set; }
        public DateTime FechaComienzo { get; set; }
        public DateTime FechaTermino { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        public byte SemestreID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        /// <summary>
        /// A string here, while the other survey result types use int for SeccionID.
        /// </summary>
        public string SeccionID { get; set; }
        public int DocenteID { get; set; }
        public short PuntajeMaximo { get; set; }
        /// <summary>
        /// Kept as strings apart from FechaComienzo and FechaTermino; nothing here parses or
        /// combines them.
        /// </summary>
        public string HoraInicio { get; set; }
        public string HoraFin { get; set; }

      
    }
}
