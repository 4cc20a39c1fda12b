/*
 * Holds one row of attendance values as plain data. Each private field backs exactly one public
 * property: the getter returns the field and the setter overwrites it, with no validation,
 * conversion or cross-field logic. No member calls another, so properties can be set in any order,
 * and each instance keeps its own state. Until a property is set, numeric fields read 0, the date
 * reads DateTime.MinValue and strings read null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    /// <summary>
    /// Clase demonstrativa del resultado del SP
    /// </summary>
    public class uspGetRegistroAsistenciasXAlumno
    {
        private short _PeriodoID;
        private int _DocenteID;
        /// <summary>
        /// The key fields differ in width. Short fields hold -32768 to 32767 and byte fields hold 0
        /// to 255, so a caller narrowing a larger int must cast. An unchecked cast such as
        /// (byte)300 wraps to 44 instead of failing.
        /// </summary>
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        private DateTime _FechaSesion;
        private int _AlumnoID;
        private string _DescripcionJustificacion;
        /// <summary>
        /// Attended hours are kept as text, so any arithmetic on them needs the caller to parse
        /// them first. Null or non-numeric text passes through the setter unchanged.
        /// </summary>
        private string _HorasAsistidas;



        /// <summary>
        /// The empty constructor leaves every field at its default, so the type can be created
        /// first and then filled one property at a time.
        /// </summary>
        public uspGetRegistroAsistenciasXAlumno()
        {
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
        public DateTime FechaSesion
        {
            get
            {
                return _FechaSesion;
            }

            set
            {
                _FechaSesion = value;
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

        public string DescripcionJustificacion
        {
            get
            {
                return _DescripcionJustificacion;
            }

            set
            {
                _DescripcionJustificacion = value;
            }
        }
        public string HorasAsistidas
        {
            get
            {
                return _HorasAsistidas;
            }

            set
            {
                _HorasAsistidas = value;
            }
        }

    }
}
