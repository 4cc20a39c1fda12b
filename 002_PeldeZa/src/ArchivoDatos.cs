/*
 * Carries the data about one file as independent get/set properties: several name and path
 * strings, a size held in a long, the content as Base64 text and a success flag, with no member
 * deriving one value from another.
 */
namespace PeldeZa
{
    public class ArchivoDatos
    {

        string _NombreArchivo;
        string _NombreArchivoOriginal;
        string _RutaArchivo;
        string _ExtensionArchivo;
        /// <summary>
        /// Kept apart from NombreArchivo and ExtensionArchivo; nothing here joins them, so the
        /// caller must assign all three consistently.
        /// </summary>
        string _NombreArchivoConExtesion;
        long _PesoArchivo;
        string _Base64Archivo;
        /// <summary>
        /// Starts false, so an object whose upload result was never recorded reads as not
        /// successful.
        /// </summary>
        bool _SubidaCorrecta;


        public string NombreArchivo
        {
            get { return _NombreArchivo; }
            set { _NombreArchivo = value; }
        }

        public string NombreArchivoOriginal
        {
            get { return _NombreArchivoOriginal; }
            set { _NombreArchivoOriginal = value; }
        }

        public string RutaArchivo
        {
            get { return _RutaArchivo; }
            set { _RutaArchivo = value; }
        }

        public string ExtensionArchivo
        {
            get { return _ExtensionArchivo; }
            set { _ExtensionArchivo = value; }
        }
        public string NombreArchivoConExtesion
        {
            get { return _NombreArchivoConExtesion; }
            set { _NombreArchivoConExtesion = value; }
        }
        public long PesoArchivo
        {
            get { return _PesoArchivo; }
            set { _PesoArchivo = value; }
        }

        public string Base64Archivo
        {
            get { return _Base64Archivo; }
            set { _Base64Archivo = value; }
        }
        public bool SubidaCorrecta
        {
            get { return _SubidaCorrecta; }
            set { _SubidaCorrecta = value; }
        }
    }
}
