/*
 * Holds one logged action on a file record, repeating a subset of Recurso's fields along with an
 * Accion text. Nothing here copies values from a Recurso.
 */
using System;

namespace PeldeZa
{
    public class RecursoLog
    {
        public RecursoLog()
        {
        }

        /// <summary>
        /// This is the entry's own key; no RecursoID field links it back to a file record.
        /// </summary>
        public int LogRecursoID { get; set; }
        public String Accion { get; set; }
        public String Tabla { get; set; }
        public int CampoID { get; set; }
        public int PersonaID { get; set; }
        public String NombreArchivo { get; set; }
        public String NombreArchivoOriginal { get; set; }
        public String ExtensionArchivo { get; set; }
        public int PesoArchivo { get; set; }
        public DateTime FechaAlta { get; set; }
        public int UsuarioAltaID { get; set; }

    }
}
