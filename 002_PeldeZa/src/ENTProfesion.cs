/*
 * Holds a short id and a name as plain properties. Unlike the other classes here, it carries
 * neither SucursalID nor EmpresaID.
 */
namespace PeldeZa
{
    public class ENTProfesion
    {
        private short _ProfesionID;
        private string _NombreProfesion;

        public ENTProfesion()
        { }

        public short ProfesionID
        {
            get { return _ProfesionID; }
            set { _ProfesionID = value; }
        }
        public string NombreProfesion
        {
            get { return _NombreProfesion; }
            set { _NombreProfesion = value; }
        }
    }
}
