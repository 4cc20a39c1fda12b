/*
 * Holds an int key, two strings and an EmpresaID as plain get/set properties with no logic.
 * UrlArchivo is stored as given, with no check that it forms a valid URI.
 */
namespace PeldeZa
{
    public class ENTDocumentosPublicos
    {
        public ENTDocumentosPublicos()
        {
        }

        private int _DocumentoID;
        private string _Titulo;
        private string _UrlArchivo;
        private string _EmpresaID;
        public int DocumentoID { set { _DocumentoID = value; }get { return _DocumentoID; } }
        public string Titulo { set { _Titulo = value; }get { return _Titulo; } }
        public string UrlArchivo { set { _UrlArchivo = value; }get { return _UrlArchivo; } }
        public string EmpresaID { set { _EmpresaID = value; }get { return _EmpresaID; } }
    }
}
