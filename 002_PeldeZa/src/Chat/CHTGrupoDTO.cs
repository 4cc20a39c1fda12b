/*
 * Pairs an integer GrupoID with a Nombre string through plain get/set properties. GrupoID is zero
 * and Nombre is null until assigned.
 */
namespace PeldeZa.Chat
{
    public class CHTGrupoDTO 
	{
        private int intGrupoID  ;
        private string strNombre  ;
        public CHTGrupoDTO()
        {
        }
        public int GrupoID
        {
            get { return this.intGrupoID ; }
            set { this.intGrupoID  = value; }
        }
        public string Nombre
        {
            get { return this.strNombre ; }
            set { this.strNombre  = value; }
        }
    }
}
