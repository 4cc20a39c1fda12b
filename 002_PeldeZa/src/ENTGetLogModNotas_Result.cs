/*
 * A mutable record of values about one change, with each property mapped to its own private field.
 * It has no methods, no validation and no link between fields, so a caller can set values in any
 * order and read back exactly what was stored. Numeric IDs use narrow types (Int16, Byte), the two
 * grade values are decimal, and the timestamp is a non-nullable DateTime.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// The class has no constructor, so every instance starts with default values: 0 for the
    /// numbers, null for the strings and DateTime.MinValue for the date.
    /// </summary>
    public class ENTGetLogModNotas_Result
    {
        int _RegistroNotasDetalleModID;
        /// <summary>
        /// Int16 fields hold -32768 to 32767 and Byte fields hold 0 to 255. An unchecked cast from
        /// a wider int wraps instead of failing, so (byte)260 stores 4.
        /// </summary>
        Int16 _PeriodoID;
        Byte _SemestreID;
        string _DescripcionSemestre;
        Int16 _CarreraID;
        string _NombreCarrera;
        Int16 _MateriaID;
        string _NombreMateria;
        Byte _TurnoID;
        string _NombreTurno;
        string _SeccionID;
        string _AliasSeccion;
        /// <summary>
        /// The numeric IDs and their matching name strings are stored separately. Nothing checks
        /// that a name belongs to the ID next to it.
        /// </summary>
        int _DocenteID;
        string _NombresCompletosPersonal;
        int _AlumnoID;
        string _NombreCompletosAlumno;
        Byte _UnidadID;
        int _CriterioID;
        string _DescripcionCriterio;
        /// <summary>
        /// decimal keeps base-10 fractions exact, so a stored 12.5 reads back as 12.5 with no
        /// binary rounding.
        /// </summary>
        decimal _NotaAnterior;
        decimal _NotaNueva;
        /// <summary>
        /// This field cannot be null. An instance whose date was never set reads as
        /// DateTime.MinValue, and any DateTimeKind on the stored value is kept unchanged.
        /// </summary>
        DateTime _FechaModificacion;
        string _UsuarioModID;
        string _NombrePersonaModificadora;

        /// <summary>
        /// Each accessor below returns or assigns its field directly. The braces spread over many
        /// lines, but no accessor does more than this.
        /// </summary>
        public int RegistroNotasDetalleModID
        {
            get
            {
                return _RegistroNotasDetalleModID;
            }
            set
            {
                _RegistroNotasDetalleModID = value;
            }

        }

        public Int16 PeriodoID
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

        public Byte SemestreID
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

        public string DescripcionSemestre
        {
            get
            {
                return _DescripcionSemestre;
            }
            set
            {
                _DescripcionSemestre = value;
            }

        }

        public Int16 CarreraID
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

        public Int16 MateriaID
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

        public Byte TurnoID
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

        public string NombresCompletosPersonal
        {
            get
            {
                return _NombresCompletosPersonal;
            }
            set
            {
                _NombresCompletosPersonal = value;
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

        public string NombreCompletosAlumno
        {
            get
            {
                return _NombreCompletosAlumno;
            }
            set
            {
                _NombreCompletosAlumno = value;
            }

        }

        public Byte UnidadID
        {
            get
            {
                return _UnidadID;
            }
            set
            {
                _UnidadID = value;
            }

        }

        public int CriterioID
        {
            get
            {
                return _CriterioID;
            }
            set
            {
                _CriterioID = value;
            }

        }

        public string DescripcionCriterio
        {
            get
            {
                return _DescripcionCriterio;
            }
            set
            {
                _DescripcionCriterio = value;
            }

        }

        /// <summary>
        /// NotaAnterior and NotaNueva are independent, and no difference is stored. A caller that
        /// subtracts gets, for example, 14 - 12.5 = 1.5 exactly, because both values are decimal.
        /// </summary>
        public decimal NotaAnterior
        {
            get
            {
                return _NotaAnterior;
            }
            set
            {
                _NotaAnterior = value;
            }

        }

        public decimal NotaNueva
        {
            get
            {
                return _NotaNueva;
            }
            set
            {
                _NotaNueva = value;
            }

        }

        /// <summary>
        /// Returns the stored DateTime as is. There is no conversion to local or universal time, so
        /// comparing values set with different Kind settings compares their raw ticks.
        /// </summary>
        public DateTime FechaModificacion
        {
            get
            {
                return _FechaModificacion;
            }
            set
            {
                _FechaModificacion = value;
            }

        }

        /// <summary>
        /// The ID is a string and the name is stored next to it. Nothing here looks one up from the
        /// other or checks that they match.
        /// </summary>
        public string UsuarioModID
        {
            get
            {
                return _UsuarioModID;
            }
            set
            {
                _UsuarioModID = value;
            }

        }

        public string NombrePersonaModificadora
        {
            get
            {
                return _NombrePersonaModificadora;
            }
            set
            {
                _NombrePersonaModificadora = value;
            }

        }

    }
}
