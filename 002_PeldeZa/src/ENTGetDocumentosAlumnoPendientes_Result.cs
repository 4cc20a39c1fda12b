/*
 * Holds one row linking a student and their career to a document ID and document name, plus a
 * status string for that document, all as plain settable properties.
 */
namespace PeldeZa
{
    public class ENTGetDocumentosAlumnoPendientes_Result
    {
        public ENTGetDocumentosAlumnoPendientes_Result() { }

        public short CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public int AlumnoID { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public short DocumentoID { get; set; }
        public string NombreDocPendiente { get; set; }
        public string EstadoFaltanteOK { get; set; }
    }
}
