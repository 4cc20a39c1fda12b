/*
 * Carries one set of related values as a plain container: private fields behind get/set
 * properties, with nothing computed or checked, so what a reader gets back is exactly what was
 * last assigned.
 */
namespace PeldeZa
{   
        public class uspGetDocumentosAlumnoPendientes
    {
        short carreraID;
        string nombreCarrera;
        int alumnoID;
        string nombresCompletosAlumno;
        short documentoID;
        string nombreDocPendiente;
        /// <summary>
        /// Kept as free text; nothing here restricts it to particular values, and it stays null
        /// until set.
        /// </summary>
        string estadoFaltanteOK;

        public uspGetDocumentosAlumnoPendientes()
        { }

        public short CarreraID { get { return carreraID; } set { carreraID = value; } }

        public string NombreCarrera { get { return nombreCarrera; } set { nombreCarrera = value; } }

        public int AlumnoID { get { return alumnoID; } set { alumnoID = value; } }

        public string NombresCompletosAlumno { get { return nombresCompletosAlumno; } set { nombresCompletosAlumno = value; } }

        public short DocumentoID { get { return documentoID; } set { documentoID = value; } }

        public string NombreDocPendiente { get { return nombreDocPendiente; } set { nombreDocPendiente = value; } }

        public string EstadoFaltanteOK { get { return estadoFaltanteOK; } set { estadoFaltanteOK = value; } }


    }
}
