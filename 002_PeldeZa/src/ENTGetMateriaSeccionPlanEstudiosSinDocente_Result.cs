/*
 * A mutable record of identifiers, names and a count, where each property reads or writes its own
 * private field with no validation. IDs use narrow types: Int16 for period, career and subject,
 * Byte for semester and shift. The names sit beside their IDs with no lookup between them. The
 * instance has no behavior and no required call order, and every member starts at its language
 * default.
 */
using System;

namespace PeldeZa
{
    public class ENTGetMateriaSeccionPlanEstudiosSinDocente_Result
    {
        int _PlanEstudiosID;
        Int16 _PeriodoID;
        Int16 _CarreraID;
        /// <summary>
        /// Byte fields hold 0 to 255. An unchecked cast wraps, so (byte)256 stores 0.
        /// </summary>
        Byte _SemestreID;
        string _SeccionID;
        Byte _TurnoID;
        Int16 _MateriaID;
        /// <summary>
        /// DocenteID is a non-nullable int, so "no value" can only show up as its default 0 unless
        /// a caller sets something else.
        /// </summary>
        int _DocenteID;
        string _NombrePeriodo;
        string _NombreCarrera;
        string _TipoCarreraID;
        string _NombreTurno;
        string _NombreMateria;
        string _AliasSeccion;
        string _Titulo;
        /// <summary>
        /// CantidadAlumnos is a stored number, not a count worked out from other data. It stays 0
        /// until set and is not checked against anything.
        /// </summary>
        int _CantidadAlumnos;

        /// <summary>
        /// Each accessor below returns or assigns its field unchanged, so negative counts, null
        /// strings and any ID pass straight through.
        /// </summary>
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

        public string NombrePeriodo
        {
            get
            {
                return _NombrePeriodo;
            }
            set
            {
                _NombrePeriodo = value;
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

        public string TipoCarreraID
        {
            get
            {
                return _TipoCarreraID;
            }
            set
            {
                _TipoCarreraID = value;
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
        /// Titulo is stored as given and is not built from NombreMateria, AliasSeccion or any other
        /// field.
        /// </summary>
        public string Titulo
        {
            get
            {
                return _Titulo;
            }
            set
            {
                _Titulo = value;
            }
        }

        public int CantidadAlumnos
        {
            get
            {
                return _CantidadAlumnos;
            }
            set
            {
                _CantidadAlumnos = value;
            }
        }

    }
}
