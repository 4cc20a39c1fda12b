/*
 * Holds one detail row that pairs session values (UnidadID, FechaSesion, HorasDictadas,
 * Desarrollo) with a single AlumnoID, its HorasAsistidas and NombresAlumno, alongside two record
 * keys and seven scope keys. Every property is a direct get and set over its own private field,
 * with no validation. Values pass through exactly as assigned, and unset members keep their type
 * defaults.
 */
using System;

namespace PeldeZa
{
    public class uspGetRegistroDetalleAsistencias
    {
        /// <summary>
        /// Both record keys default to 0 until set. Because 0 is a valid int, this class alone
        /// cannot tell an unset key from a stored 0.
        /// </summary>
        private int _RegistroAsistenciaDetalleID;
        private int _RegistroAsistenciaID;
        private short _PeriodoID;
        private int _DocenteID;
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// _UnidadID is a byte here as well, matching the parameter class, so assigning between the
        /// two needs no cast.
        /// </summary>
        private byte _UnidadID;
        private DateTime _FechaSesion;
        /// <summary>
        /// _HorasDictadas and _HorasAsistidas are text. For example, "2" dictated and "1.5"
        /// attended must both be parsed before a total or ratio can be computed, and either may be
        /// null.
        /// </summary>
        private string _HorasDictadas;
        private string _Desarrollo;
        private int _AlumnoID;
        private string _HorasAsistidas;
        /// <summary>
        /// _NombresAlumno is not derived from _AlumnoID; the two stay in step only if the caller
        /// sets both.
        /// </summary>
        private string _NombresAlumno;



        /// <summary>
        /// The empty constructor leaves all fields at their defaults: 0 for numbers,
        /// DateTime.MinValue for the date and null for strings.
        /// </summary>
        public uspGetRegistroDetalleAsistencias()
        {
        }

        public int RegistroAsistenciaDetalleID
        {
            get
            {
                return _RegistroAsistenciaDetalleID;
            }

            set
            {
                _RegistroAsistenciaDetalleID = value;
            }
        }
        public int RegistroAsistenciaID
        {
            get
            {
                return _RegistroAsistenciaID;
            }

            set
            {
                _RegistroAsistenciaID = value;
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
        public byte UnidadID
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
        public string HorasDictadas
        {
            get
            {
                return _HorasDictadas;
            }

            set
            {
                _HorasDictadas = value;
            }
        }
        public string Desarrollo
        {
            get
            {
                return _Desarrollo;
            }

            set
            {
                _Desarrollo = value;
            }
        }
        /// <summary>
        /// AlumnoID is an int, wider than the short and byte keys, so it can hold values beyond
        /// 32767 that those keys cannot.
        /// </summary>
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
        public string NombresAlumno
        {
            get
            {
                return _NombresAlumno;
            }

            set
            {
                _NombresAlumno = value;
            }
        }
    }
}
