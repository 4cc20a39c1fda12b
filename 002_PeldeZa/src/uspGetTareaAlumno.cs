/*
 * Holds one flat record of twenty-nine values in get/set properties: eleven strings, seven ints,
 * four DateTime values, three shorts, two bytes and two bools. Each setter overwrites its private
 * field as given, and no property reads another, so assignment order is free and no rule across
 * fields is enforced. Values that look derived, such as NombresCompletosAlumno beside its three
 * name parts, are stored separately and never recomputed, so they match only if the caller fills
 * them consistently.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    /// <summary>
    /// Several members share names and numeric widths with uspGetTarea, such as TareaID, LeccionID,
    /// CriterioID and the scope identifiers. The dates are named differently here,
    /// FechaHoraInicioTarea and FechaHoraTerminoTarea, so copying between the two classes cannot
    /// match them by name alone.
    /// </summary>
    public class uspGetTareaAlumno
    {
        /// <summary>
        /// All four DateTime fields start at DateTime.MinValue, so a time that was never set is not
        /// null. It must be told apart from real times by comparing against that value.
        /// </summary>
        public uspGetTareaAlumno()
        {
        }

        private string _TituloTarea;
        public string TituloTarea
        {
            get
            {
                return _TituloTarea;
            }
            set
            {
                _TituloTarea = value;
            }
        }

        private string _DescripcionTarea;
        public string DescripcionTarea
        {
            get
            {
                return _DescripcionTarea;
            }
            set
            {
                _DescripcionTarea = value;
            }
        }

        private int _LeccionID;
        public int LeccionID
        {
            get
            {
                return _LeccionID;
            }
            set
            {
                _LeccionID = value;
            }
        }

        private int _RegistroNotasID;
        public int RegistroNotasID
        {
            get
            {
                return _RegistroNotasID;
            }
            set
            {
                _RegistroNotasID = value;
            }
        }

        private int _CriterioID;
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

        private bool _Calificable;
        public bool Calificable
        {
            get
            {
                return _Calificable;
            }
            set
            {
                _Calificable = value;
            }
        }

        private bool _RestringirFecha;
        public bool RestringirFecha
        {
            get
            {
                return _RestringirFecha;
            }
            set
            {
                _RestringirFecha = value;
            }
        }

        /// <summary>
        /// No check keeps FechaHoraTerminoTarea after FechaHoraInicioTarea, and RestringirFecha is
        /// not consulted when either date is set.
        /// </summary>
        private DateTime _FechaHoraInicioTarea;
        public DateTime FechaHoraInicioTarea
        {
            get
            {
                return _FechaHoraInicioTarea;
            }
            set
            {
                _FechaHoraInicioTarea = value;
            }
        }

        private DateTime _FechaHoraTerminoTarea;
        public DateTime FechaHoraTerminoTarea
        {
            get
            {
                return _FechaHoraTerminoTarea;
            }
            set
            {
                _FechaHoraTerminoTarea = value;
            }
        }

        private int _TareaAlumnoID;
        public int TareaAlumnoID
        {
            get
            {
                return _TareaAlumnoID;
            }
            set
            {
                _TareaAlumnoID = value;
            }
        }

        private int _TareaID;
        public int TareaID
        {
            get
            {
                return _TareaID;
            }
            set
            {
                _TareaID = value;
            }
        }

        private int _AlumnoID;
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

        /// <summary>
        /// ComentarioAlumno and ComentarioDocente are independent strings with no length limit in
        /// this class.
        /// </summary>
        private string _ComentarioAlumno;
        public string ComentarioAlumno
        {
            get
            {
                return _ComentarioAlumno;
            }
            set
            {
                _ComentarioAlumno = value;
            }
        }

        private string _ComentarioDocente;
        public string ComentarioDocente
        {
            get
            {
                return _ComentarioDocente;
            }
            set
            {
                _ComentarioDocente = value;
            }
        }

        /// <summary>
        /// EstadoIDTareaAlumno is free text; nothing limits it to a fixed set of codes.
        /// </summary>
        private string _EstadoIDTareaAlumno;
        public string EstadoIDTareaAlumno
        {
            get
            {
                return _EstadoIDTareaAlumno;
            }
            set
            {
                _EstadoIDTareaAlumno = value;
            }
        }

        /// <summary>
        /// Nothing compares this time with FechaHoraInicioTarea and FechaHoraTerminoTarea; testing
        /// whether it falls inside that window is up to callers. For example, 09:30 lies inside a
        /// 09:00 to 10:00 window, while 10:01 lies outside it.
        /// </summary>
        private DateTime _FechaHoraEntregaTareaAlumno;
        public DateTime FechaHoraEntregaTareaAlumno
        {
            get
            {
                return _FechaHoraEntregaTareaAlumno;
            }
            set
            {
                _FechaHoraEntregaTareaAlumno = value;
            }
        }

        private DateTime _FechaHoraCalificacionDocente;
        public DateTime FechaHoraCalificacionDocente
        {
            get
            {
                return _FechaHoraCalificacionDocente;
            }
            set
            {
                _FechaHoraCalificacionDocente = value;
            }
        }

        private string _ApellidoPaterno;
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

        private string _ApellidoMaterno;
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

        private string _Nombres;
        public string Nombres
        {
            get
            {
                return _Nombres;
            }
            set
            {
                _Nombres = value;
            }
        }

        /// <summary>
        /// This value is stored, not built from ApellidoPaterno, ApellidoMaterno and Nombres.
        /// Setting the parts leaves it unchanged, and it stays null until assigned.
        /// </summary>
        private string _NombresCompletosAlumno;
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

        private short _PeriodoID;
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

        private short _CarreraID;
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

        /// <summary>
        /// SemestreID and TurnoID are bytes, so an unchecked cast of 300 stores 44.
        /// </summary>
        private byte _SemestreID;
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

        private short _MateriaID;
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

        private byte _TurnoID;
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

        private string _SeccionID;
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

        /// <summary>
        /// Held as a string rather than a number, so a caller doing arithmetic on it must parse it
        /// first. Parsing an empty or non-numeric value fails, and the result depends on the
        /// current culture's decimal separator unless a culture is passed.
        /// </summary>
        private string _NotaAlumno;
        public string NotaAlumno
        {
            get
            {
                return _NotaAlumno;
            }
            set
            {
                _NotaAlumno = value;
            }
        }

        /// <summary>
        /// An int with no lower-bound check, so a negative count is accepted; unset, it reads 0.
        /// </summary>
        private int _CantidadArchivos;
        public int CantidadArchivos
        {
            get
            {
                return _CantidadArchivos;
            }
            set
            {
                _CantidadArchivos = value;
            }
        }
    }
}
