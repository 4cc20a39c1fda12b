/*
 * Carries a wide, flat set of values in one object: the keys PeriodoID through SeccionID, session
 * fields such as UnidadID and FechaSesion, identity fields such as CodigoAlumno and AlumnoID,
 * attendance figures and name fields. Each private field is read and written only through its
 * matching public property, with no checks, defaults or derived values. The object is a passive
 * container, and its content depends wholly on whoever fills it. Its first fields repeat names and
 * types found in the other two classes here, but it neither inherits from nor converts to either,
 * so values move between them one property assignment at a time.
 */
using System;

namespace PeldeZa
{
    public class uspGetRegistroAsistenciasXAlumnoParametros
    {
        /// <summary>
        /// The seven fields from _PeriodoID to _SeccionID have the same names and numeric widths as
        /// in the other two classes, so direct assignment between them needs no cast. Changing a
        /// width in only one class would make narrowing assignments need an explicit cast.
        /// </summary>
        private short _PeriodoID;
        private int _DocenteID;
        private byte _SemestreID;
        private short _CarreraID;
        private short _MateriaID;
        private byte _TurnoID;
        private string _SeccionID;
        /// <summary>
        /// _UnidadID is a byte, so it ranges from 0 to 255; a value of 256 cast in an unchecked
        /// context becomes 0.
        /// </summary>
        private byte _UnidadID;
        /// <summary>
        /// The three DateTime fields (_FechaSesion, _FechaAlta and _FechaHoraMarcacionDocente) are
        /// non-nullable and default to DateTime.MinValue. An unset date therefore cannot be told
        /// apart from a stored MinValue.
        /// </summary>
        private DateTime _FechaSesion;
        /// <summary>
        /// _HorasDictadas, like _HorasAsistidas further down, is text rather than a number.
        /// Comparing hours dictated with hours attended therefore requires parsing both first, and
        /// either may be null.
        /// </summary>
        private string _HorasDictadas;
        private string _Desarrollo;
        /// <summary>
        /// These fields end in ID but, like _SeccionID, are strings rather than numbers. They
        /// compare as text, so "01" and "1" differ, and they can be null.
        /// </summary>
        private string _TipoDesarrolloID;
        private string _TipoFechaID;
        private DateTime _FechaAlta;
        private DateTime _FechaHoraMarcacionDocente;
        private string _EstadoMatriculaID;
        private string _EstadoMateriaID;
        private string _CodigoAlumno;
        private string _NroDocumento;
        private string _NombresCompletosAlumno;
        /// <summary>
        /// Two separate int keys sit side by side here. Nothing in this class ties one to the
        /// other, so setting one never changes the other, and both read 0 until assigned.
        /// </summary>
        private int _RegistroAsistenciaDetalleID;
        private int _RegistroAsistenciaID;
        private int _AlumnoID;
        private string _HorasAsistidas;
        private string _Justificacion;
        /// <summary>
        /// Both percentage fields are strings, so their format, such as whether they carry decimals
        /// or a percent sign, is whatever the caller stores. Nothing keeps the two values summing
        /// to 100.
        /// </summary>
        private string _PorcentejaAsistencia;
        private string _PorcentejaInasistencia;
        private string _NombrePeriodo;
        private string _NombreCarrera;
        private string _TituloModulo;
        private string _NombreMateria;
        /// <summary>
        /// _PensunID is a short that sits apart from the other keys near the end. It reads 0 until
        /// set, like every numeric field here.
        /// </summary>
        private short _PensunID;
        private string _AliasSeccion;



        /// <summary>
        /// The parameterless constructor sets nothing, so an instance starts with 0 in every
        /// numeric field, DateTime.MinValue in every date and null in every string.
        /// </summary>
        public uspGetRegistroAsistenciasXAlumnoParametros()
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
        public string TipoDesarrolloID
        {
            get
            {
                return _TipoDesarrolloID;
            }

            set
            {
                _TipoDesarrolloID = value;
            }
        }
        public string TipoFechaID
        {
            get
            {
                return _TipoFechaID;
            }

            set
            {
                _TipoFechaID = value;
            }
        }
        public DateTime FechaAlta
        {
            get
            {
                return _FechaAlta;
            }

            set
            {
                _FechaAlta = value;
            }
        }
        public DateTime FechaHoraMarcacionDocente
        {
            get
            {
                return _FechaHoraMarcacionDocente;
            }

            set
            {
                _FechaHoraMarcacionDocente = value;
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
        public string CodigoAlumno
        {
            get
            {
                return _CodigoAlumno;
            }

            set
            {
                _CodigoAlumno = value;
            }
        }
        public string NroDocumento
        {
            get
            {
                return _NroDocumento;
            }

            set
            {
                _NroDocumento = value;
            }
        }
        public string NombresCompletosAlumno
        {
            get
            {
                return _NombresCompletosAlumno;
            }

            set
            {
                _NombresCompletosAlumno = value;
            }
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
        /// <summary>
        /// AlumnoID is numeric, while CodigoAlumno and NroDocumento are text. The class holds all
        /// three independently and never checks that they agree with each other.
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
        public string   HorasAsistidas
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
        public string Justificacion
        {
            get
            {
                return _Justificacion;
            }

            set
            {
                _Justificacion = value;
            }
        }
        /// <summary>
        /// The getter returns the stored text as-is; no percentage is computed from HorasAsistidas
        /// or HorasDictadas.
        /// </summary>
        public string PorcentejaAsistencia
        {
            get
            {
                return _PorcentejaAsistencia;
            }

            set
            {
                _PorcentejaAsistencia = value;
            }
        }
        public string PorcentejaInasistencia
        {
            get
            {
                return _PorcentejaInasistencia;
            }

            set
            {
                _PorcentejaInasistencia = value;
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
        public string TituloModulo
        {
            get
            {
                return _TituloModulo;
            }

            set
            {
                _TituloModulo = value;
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
        public short PensunID
        {
            get
            {
                return _PensunID;
            }

            set
            {
                _PensunID = value;
            }
        }
        /// <summary>
        /// AliasSeccion is stored independently of SeccionID. Setting one leaves the other
        /// unchanged, so any consistency between them is up to the caller.
        /// </summary>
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
