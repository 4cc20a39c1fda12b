/*
 * Holds sixteen values, grouped by the existing comments into four blocks, each in a private field
 * exposed by a get/set property with no logic. Its fields match those of
 * ENTGetMateriasMatriculadasAlumno_Result except that this type has no TipoMateriaID or
 * TipoEvaluacionID. Any copying between the two types has to leave those two values out or default
 * them.
 */
namespace PeldeZa
{
    public class ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result
    {
        /// <summary>
        /// The constructor assigns nothing, so IDs start at 0 and strings at null.
        /// </summary>
        public ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result()
        {

        }

        // DE LA MATRICULA
        private int _MatriculaID;
        /// <summary>
        /// AlumnoID is an int, PeriodoID and CarreraID are short (-32768 to 32767), and SemestreID
        /// is a byte (0 to 255). A caller holding ints must cast each one; for example,
        /// (short)40000 wraps to -25536 when unchecked.
        /// </summary>
        private int _AlumnoID;
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        /// <summary>
        /// EstadoMatriculaID is a string that is independent of EstadoMateriaID below; setting one
        /// leaves the other as it was.
        /// </summary>
        private string _EstadoMatriculaID;

        // DE LA MATERIADE LA MATRICULA
        private short _MateriaID;
        private string _EstadoMateriaID;
        /// <summary>
        /// TurnoID is a byte, so only 0 to 255 can be stored.
        /// </summary>
        private byte _TurnoID;
        private string _SeccionID;

        // DE LA CARRERA
        private string _NombreCarrera;
        private string _TipoPlanID;

        // DE LA MATERIA
        private string _NombreMateria;
        /// <summary>
        /// DocenteID and NombreDocente are stored separately; assigning the ID does not look up or
        /// change the name.
        /// </summary>
        private int _DocenteID;
        private string _NombreDocente;
        /// <summary>
        /// AliasSeccion is kept apart from SeccionID, and neither is derived from the other.
        /// </summary>
        private string _AliasSeccion;
        /// <summary>
        /// Each property below returns its underscore field and overwrites it on set, with no
        /// effect on other fields.
        /// </summary>
        public int MatriculaID
        {
            get
            {
                return _MatriculaID;
            }

            set
            {
                _MatriculaID = value;
            }
        }

        public int AlumnoID
        {
            get
            {
                return _AlumnoID;
            }

            set
            {
                _AlumnoID = value;
            }
        }

        public short PeriodoID
        {
            get
            {
                return _PeriodoID;
            }

            set
            {
                _PeriodoID = value;
            }
        }

        public short CarreraID
        {
            get
            {
                return _CarreraID;
            }

            set
            {
                _CarreraID = value;
            }
        }

        public byte SemestreID
        {
            get
            {
                return _SemestreID;
            }

            set
            {
                _SemestreID = value;
            }
        }

        public string EstadoMatriculaID
        {
            get
            {
                return _EstadoMatriculaID;
            }

            set
            {
                _EstadoMatriculaID = value;
            }
        }

        public short MateriaID
        {
            get
            {
                return _MateriaID;
            }

            set
            {
                _MateriaID = value;
            }
        }

        public string EstadoMateriaID
        {
            get
            {
                return _EstadoMateriaID;
            }

            set
            {
                _EstadoMateriaID = value;
            }
        }

        public byte TurnoID
        {
            get
            {
                return _TurnoID;
            }

            set
            {
                _TurnoID = value;
            }
        }

        public string SeccionID
        {
            get
            {
                return _SeccionID;
            }

            set
            {
                _SeccionID = value;
            }
        }

        public string NombreCarrera
        {
            get
            {
                return _NombreCarrera;
            }

            set
            {
                _NombreCarrera = value;
            }
        }

        public string TipoPlanID
        {
            get
            {
                return _TipoPlanID;
            }

            set
            {
                _TipoPlanID = value;
            }
        }

        public string NombreMateria
        {
            get
            {
                return _NombreMateria;
            }

            set
            {
                _NombreMateria = value;
            }
        }

        public int DocenteID
        {
            get
            {
                return _DocenteID;
            }

            set
            {
                _DocenteID = value;
            }
        }

        public string NombreDocente
        {
            get
            {
                return _NombreDocente;
            }

            set
            {
                _NombreDocente = value;
            }
        }

        public string AliasSeccion
        {
            get
            {
                return _AliasSeccion;
            }

            set
            {
                _AliasSeccion = value;
            }
        }
    }
}
