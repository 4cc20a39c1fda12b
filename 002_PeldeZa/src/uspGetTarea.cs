/*
 * Holds one flat record of twenty-four values in get/set properties, mixing ints, shorts, bytes,
 * bools, strings and two DateTime values. Every setter overwrites its private field as given, and
 * no property reads another, so there is no required order of assignment and no cross-field rule
 * is enforced. Related fields sit side by side without links between them: RestringirFecha and the
 * two dates, or CriterioID and its text fields, stay consistent only if callers set them together.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Collections.Concurrent;

namespace PeldeZa
{
    /// <summary>
    /// Identifiers use three integer widths, which matters when copying them to other types: int
    /// for TareaID and DocenteID, short for PeriodoID, CarreraID and MateriaID, and byte for
    /// SemestreID, TurnoID and UnidadID.
    /// </summary>
    public class uspGetTarea
    {
        /// <summary>
        /// Leaves every field at its default: ints, shorts and bytes are 0, bools are false,
        /// strings are null, and both DateTime fields are DateTime.MinValue.
        /// </summary>
        public uspGetTarea()
        {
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

        private int _LeccionDesarrolloID;
        public int LeccionDesarrolloID
        {
            get
            {
                return _LeccionDesarrolloID;
            }
            set
            {
                _LeccionDesarrolloID = value;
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

        /// <summary>
        /// Nothing in this class checks this bool; storing true neither requires nor validates
        /// FechaHoraInicio or FechaHoraFin.
        /// </summary>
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
        /// DateTime carries a Kind (Utc, Local or Unspecified) along with its ticks, and the setter
        /// keeps whatever Kind it is given. Comparing two values compares ticks only and ignores
        /// their Kinds.
        /// </summary>
        private DateTime _FechaHoraInicio;
        public DateTime FechaHoraInicio
        {
            get
            {
                return _FechaHoraInicio;
            }
            set
            {
                _FechaHoraInicio = value;
            }
        }

        /// <summary>
        /// No check keeps FechaHoraFin at or after FechaHoraInicio. A span computed as Fin minus
        /// Inicio is negative when the two are reversed: a start at 10:00 and an end at 09:00 gives
        /// minus one hour.
        /// </summary>
        private DateTime _FechaHoraFin;
        public DateTime FechaHoraFin
        {
            get
            {
                return _FechaHoraFin;
            }
            set
            {
                _FechaHoraFin = value;
            }
        }

        private bool _BancoTarea;
        public bool BancoTarea
        {
            get
            {
                return _BancoTarea;
            }
            set
            {
                _BancoTarea = value;
            }
        }

        private string _TituloLeccion;
        public string TituloLeccion
        {
            get
            {
                return _TituloLeccion;
            }
            set
            {
                _TituloLeccion = value;
            }
        }

        /// <summary>
        /// short caps at 32767; a value such as 33000 from an int source needs a cast and wraps to
        /// -32536 in an unchecked context.
        /// </summary>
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
        /// byte covers 0 to 255 and has no negative values; an unchecked cast of -1 stores 255.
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

        /// <summary>
        /// SeccionID is a string while the other scope identifiers are numbers, so it is compared
        /// as text and reads null when unset.
        /// </summary>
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

        private int _DocenteID;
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

        /// <summary>
        /// TipoCriterioID and DescripcionCriterio are stored alongside CriterioID; changing
        /// CriterioID does not refresh them.
        /// </summary>
        private string _TipoCriterioID;
        public string TipoCriterioID
        {
            get
            {
                return _TipoCriterioID;
            }
            set
            {
                _TipoCriterioID = value;
            }
        }

        private string _DescripcionCriterio;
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

        private byte _UnidadID;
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

        private string _TituloDesarrollo;
        public string TituloDesarrollo
        {
            get
            {
                return _TituloDesarrollo;
            }
            set
            {
                _TituloDesarrollo = value;
            }
        }
    }
}
