/*
 * Pairs an integer UsuarioID with a Nombre string; an unset UsuarioID reads as zero and an unset
 * Nombre as null.
 */
namespace PeldeZa.Chat
{
    public class CHTUsuarioDTO
    {
        private int _UsuarioID;
        private string _Nombre;
        public CHTUsuarioDTO() { }
        public int UsuarioID
        {
            get { return _UsuarioID; }
            set { _UsuarioID = value; }
        }
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }
    }
}
