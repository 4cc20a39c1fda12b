/*
 * Pairs an int DocenteID and an Int16 MateriaID with two display strings, using get/set properties
 * over private fields and no logic. MateriaID has the same Int16 type as in
 * ENTDocNomActasAluNotaAsis, so rows of both can be matched on it without conversion.
 */
using System;

namespace PeldeZa
{
    public class ENTDocNomActasMateriaDocente
    {
        public ENTDocNomActasMateriaDocente()
        {
        }

        private int _DocenteID;
        private Int16 _MateriaID;
        private string _NombreMateria;
        private string _NombreDocente;
        public int DocenteID { set { _DocenteID = value; }get { return _DocenteID; } }
        public Int16 MateriaID { set { _MateriaID = value; }get { return _MateriaID; } }
        public string NombreMateria { set { _NombreMateria = value; }get { return _NombreMateria; } }
        public string NombreDocente { set { _NombreDocente = value; }get { return _NombreDocente; } }
    }
}
