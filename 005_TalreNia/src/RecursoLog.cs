/*
 * Holds one log entry about a stored file: the Accion and Tabla it applies to, optional CampoID
 * and PersonaID, the stored and original file names, extension and size, and when and by whom it
 * was added.
 */
using System;

namespace TalreNia
{
    public class RecursoLog
    {
        public int LogRecursoID { get; set; }
        public string Accion { get; set; }
        public string Tabla { get; set; }
        public Nullable<int> CampoID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public string NombreArchivo { get; set; }
        public string NombreArchivoOriginal { get; set; }
        public string ExtensionArchivo { get; set; }
        public Nullable<int> PesoArchivo { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
    }
}
