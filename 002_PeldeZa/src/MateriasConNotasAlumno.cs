/*
 * Flat row that joins several IDs with NombreDocente and NombreMateria held as text copies, not as
 * references to Materia. All values pass through unchecked get/set properties.
 */
namespace PeldeZa
{
    public class MateriasConNotasAlumno
    {
        private int personalID;
        private int registroNotasDetalleID;
        private short materiaID;
        private string nombreDocente;
        private string nombreMateria;
        /// <summary>
        /// Held as an opaque string that this class neither parses nor checks.
        /// </summary>
        private string tablaDetalle;
        /// <summary>
        /// A single string user ID, unlike the separate UsuarioAltaID and UsuarioModID pair on the
        /// other classes.
        /// </summary>
        private string usuarioID;
        public int PersonalID { get => personalID; set => personalID = value; }
        public int RegistroNotasDetalleID { get => registroNotasDetalleID; set => registroNotasDetalleID = value; }
        public short MateriaID { get => materiaID; set => materiaID = value; }
        public string NombreDocente { get => nombreDocente; set => nombreDocente = value; }
        public string NombreMateria { get => nombreMateria; set => nombreMateria = value; }
        public string TablaDetalle { get => tablaDetalle; set => tablaDetalle = value; }
        public string UsuarioID { get => usuarioID; set => usuarioID = value; }
    }

}
