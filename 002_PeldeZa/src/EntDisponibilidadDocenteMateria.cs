/*
 * Holds one row that pairs a MateriaID and its text with a SeleccionadoSN flag, alongside
 * HorarioAcaID and FechaGrupoID, as plain get/set properties. The three IDs are shorts, limited to
 * -32768 to 32767, and the flag starts false. Nothing keeps NombreMateria matched to MateriaID.
 */
namespace PeldeZa
{
    public class EntDisponibilidadDocenteMateria
    {
        private short _HorarioAcaID;
        private short _FechaGrupoID;
        private short _MateriaID;
        private string _NombreMateria;
        private bool _SeleccionadoSN;

        public EntDisponibilidadDocenteMateria()
        {

        }

        #region Propiedades

        public short HorarioAcaID
        {
            get { return _HorarioAcaID; }
            set { _HorarioAcaID = value; }
        }

        public short FechaGrupoID
        {
            get { return _FechaGrupoID; }
            set { _FechaGrupoID = value; }
        }

        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        public string NombreMateria
        {
            get { return _NombreMateria; }
            set { _NombreMateria = value; }
        }

        public bool SeleccionadoSN
        {
            get { return _SeleccionadoSN; }
            set { _SeleccionadoSN = value; }
        }

        #endregion
    }
}
