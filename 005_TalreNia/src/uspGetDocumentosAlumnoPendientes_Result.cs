/*
 * Holds one result row, a student, a career and a document with its status text, as plain
 * properties with no behaviour.
 */
using System;

namespace TalreNia
{
    #pragma warning disable 1591

    public class uspGetDocumentosAlumnoPendientes_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        /// <summary>
        /// Non-nullable, so unset means 0, not null.
        /// </summary>
        public int AlumnoID { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public Nullable<short> DocumentoID { get; set; }
        public string NombreDocPendiente { get; set; }
        public string EstadoFaltanteOK { get; set; }
    }

    #pragma warning restore 1591
}
