using System;

namespace PeldeZa
{
    /// <summary>
    /// Pairs an ID with a TipoID string that tells which kind of record the ID refers to.
    /// </summary>
    public class RegNotaAsistenciasIDAux
    {
        public RegNotaAsistenciasIDAux()
        {
        }

        public String TipoID { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// Set when the entry holds a grade; null otherwise.
        /// </summary>
        public String Nota { get; set; }
        /// <summary>
        /// Set when the entry holds an attendance; null otherwise.
        /// </summary>
        public String Asistencia { get; set; }

        /// <summary>
        /// Whether the ID is a grade record ("N"); otherwise it is an attendance record.
        /// </summary>
        public bool EsNota
        {
            get { return TipoID == "N"; }
        }
    }
}
