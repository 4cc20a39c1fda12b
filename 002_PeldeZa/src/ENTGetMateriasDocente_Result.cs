/*
 * Holds fifteen values, each in a private field behind a public property that returns and stores
 * it unchanged. The fields mix integer identifiers of three widths (int, short and byte) with
 * text, so callers holding ints must cast before assigning to the narrower ones. No property
 * validates its input or updates another, so an ID and its matching name stay consistent only if
 * the caller sets both.
 */
namespace PeldeZa
{
    public class ENTGetMateriasDocente_Result
    {
        /// <summary>
        /// The body is empty, so numeric fields start at 0 and string fields at null.
        /// </summary>
        public ENTGetMateriasDocente_Result()
        {

        }
        private int _PlanEstudiosID;
        /// <summary>
        /// CarreraID and MateriaID are short, limited to -32768 to 32767.
        /// </summary>
        private short _CarreraID;
        private string _NombreCarrera;
        /// <summary>
        /// SemestreID and TurnoID are bytes, limited to 0 to 255. For example, the int 300 cast to
        /// byte in an unchecked context becomes 44.
        /// </summary>
        private byte _SemestreID;
        /// <summary>
        /// SeccionID is a string, so unlike the numeric IDs it reads as null when unset.
        /// </summary>
        private string _SeccionID;
        private byte _TurnoID;
        private string _NombreTurno;
        private int _PersonalID;
        /// <summary>
        /// UsuarioID is text while PersonalID is an int. They are stored separately, and nothing
        /// here keeps them in step.
        /// </summary>
        private string _UsuarioID;
        /// <summary>
        /// ApellidoPaterno, ApellidoMaterno and NombresPersonal are three separate strings; no full
        /// name is composed from them here.
        /// </summary>
        private string _ApellidoPaterno;
        private string _ApellidoMaterno;
        private string _NombresPersonal;
        private short _MateriaID;
        private string _NombreMateria;
        private string _DescriTipoDuracion;
        public int PlanEstudiosID
        {
            get
            {
                return _PlanEstudiosID;
            }

            set
            {
                _PlanEstudiosID = value;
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

        public string NombreTurno
        {
            get
            {
                return _NombreTurno;
            }

            set
            {
                _NombreTurno = value;
            }
        }

        public int PersonalID
        {
            get
            {
                return _PersonalID;
            }

            set
            {
                _PersonalID = value;
            }
        }

        public string UsuarioID
        {
            get
            {
                return _UsuarioID;
            }

            set
            {
                _UsuarioID = value;
            }
        }

        public string ApellidoPaterno
        {
            get
            {
                return _ApellidoPaterno;
            }

            set
            {
                _ApellidoPaterno = value;
            }
        }

        public string ApellidoMaterno
        {
            get
            {
                return _ApellidoMaterno;
            }

            set
            {
                _ApellidoMaterno = value;
            }
        }

        public string NombresPersonal
        {
            get
            {
                return _NombresPersonal;
            }

            set
            {
                _NombresPersonal = value;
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
        /// DescriTipoDuracion is stored as given; no value in this class is computed from it.
        /// </summary>
        public string DescriTipoDuracion
        {
            get
            {
                return _DescriTipoDuracion;
            }

            set
            {
                _DescriTipoDuracion = value;
            }
        }
    }
}
