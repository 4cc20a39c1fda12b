/*
 * Holds eighteen values: seventeen in private fields behind explicit get/set properties and one,
 * TipoEvaluacionID, in an auto-implemented property. Every property stores and returns its value
 * unchanged, with no checks and no updates to other fields. It carries the same fields as
 * ENTGetMateriasMatriculadasAlumnoXIDMultiple_Result plus TipoMateriaID and TipoEvaluacionID,
 * which exist only on this type.
 */
namespace PeldeZa
{
    public class ENTGetMateriasMatriculadasAlumno_Result
    {
        /// <summary>
        /// The body is empty, so every int, short and byte field starts at 0 and every string at
        /// null.
        /// </summary>
        public ENTGetMateriasMatriculadasAlumno_Result()
        {

        }
        // DE LA MATRICULA
        private int _MatriculaID;
        private int _AlumnoID;
        /// <summary>
        /// PeriodoID and CarreraID are short (-32768 to 32767) and SemestreID is a byte (0 to 255).
        /// Wider integers must be cast, and an unchecked cast wraps instead of failing.
        /// </summary>
        private short _PeriodoID;
        private short _CarreraID;
        private byte _SemestreID;
        private string _EstadoMatriculaID;

        // DE LA MATERIADE LA MATRICULA
        private short _MateriaID;
        /// <summary>
        /// EstadoMateriaID and EstadoMatriculaID are both strings. Comparing either with == is
        /// ordinal and case-sensitive.
        /// </summary>
        private string _EstadoMateriaID;
        private byte _TurnoID;
        private string _SeccionID;

        // DE LA CARRERA
        private string _NombreCarrera;
        private string _TipoPlanID;

        // DE LA MATERIA
        private string _NombreMateria;

        /// <summary>
        /// TipoMateriaID is a string that reads null when unset. Nothing here derives it from
        /// MateriaID.
        /// </summary>
        private string _TipoMateriaID;
        /// <summary>
        /// DocenteID and NombreDocente are independent; setting one does not change the other.
        /// </summary>
        private int _DocenteID;
        private string _NombreDocente;
        /// <summary>
        /// AliasSeccion is stored separately from SeccionID, and neither is computed from the
        /// other.
        /// </summary>
        private string _AliasSeccion;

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


        /// <summary>
        /// This property returns and stores _TipoMateriaID with no checks, like the rest of the
        /// class.
        /// </summary>
        public string TipoMateriaID
        {
            get
            {
                return _TipoMateriaID;
            }

            set
            {
                _TipoMateriaID = value;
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


        /// <summary>
        /// TipoEvaluacionID uses a hidden backing field instead of an explicit one. It behaves the
        /// same and starts at null.
        /// </summary>
        public string TipoEvaluacionID { get; set; }
    }
}
