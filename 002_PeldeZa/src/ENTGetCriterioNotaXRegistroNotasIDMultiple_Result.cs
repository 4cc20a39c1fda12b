/*
 * Holds one row with the same fifteen values as ENTGetCriterioNotaXIDMultiple_Result, plus
 * PeriodoID, SemestreID, CarreraID, MateriaID, TurnoID, SeccionID and DocenteID. All of them are
 * plain get/set properties. Each setter stores its value unchanged and no property is derived from
 * another. Until set, numeric IDs are 0, strings are null and FechaProgramada is null.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// Because neither this type nor its fifteen-field counterpart derives from the other, a change
    /// to a shared field has to be made in both types.
    /// </summary>
    public class ENTGetCriterioNotaXRegistroNotasIDMultiple_Result
    {
        private int _criterioID;
        private int _registroNotasID;
        /// <summary>
        /// This is a short, from -32768 to 32767.
        /// </summary>
        private short _periodoID;
        /// <summary>
        /// SemestreID is a byte, so values stay from 0 to 255.
        /// </summary>
        private byte _semestreID;
        private short _carreraID;
        private short _materiaID;
        /// <summary>
        /// TurnoID is a byte, from 0 to 255.
        /// </summary>
        private byte _turnoID;
        /// <summary>
        /// Unlike the numeric IDs around it, SeccionID is text. So "A" and "a" are different values
        /// under ==.
        /// </summary>
        private string _seccionID;
        /// <summary>
        /// DocenteID is an int and defaults to 0 when not set.
        /// </summary>
        private int _docenteID;
        /// <summary>
        /// UnidadID and OrdenID below are bytes from 0 to 255.
        /// </summary>
        private byte _unidadID;
        private byte _ordenID;
        private string _descripcionCriterio;
        /// <summary>
        /// This is a byte weight from 0 to 255, stored as given.
        /// </summary>
        private byte _pesoCriterio;
        /// <summary>
        /// This is a free string code. No label or weight is derived from it here.
        /// </summary>
        private string _tipoCriterioID;
        private byte _pesoTipoCriterio;
        /// <summary>
        /// Null means no date was given. Check HasValue before reading Value, which throws
        /// InvalidOperationException on null.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaProgramada;
        private int _competenciaID;
        private int _capacidadID;
        /// <summary>
        /// CompetenciaID, CapacidadID and IndicadorID are independent ints. Nothing here checks
        /// that they belong together.
        /// </summary>
        private int _indicadorID;
        private short _instrumentoID;
        private short _sucursalID;
        /// <summary>
        /// This string stays null until it is set.
        /// </summary>
        private string _empresaID;

        /// <summary>
        /// Assigns nothing, so the default values hold: 0 for numbers, and null for strings and the
        /// nullable date.
        /// </summary>
        public ENTGetCriterioNotaXRegistroNotasIDMultiple_Result()
        {
        }

        public int CriterioID
        {
            get
            {
                return _criterioID;
            }
            set
            {
                _criterioID = value;
            }
        }
        public int RegistroNotasID
        {
            get
            {
                return _registroNotasID;
            }
            set
            {
                _registroNotasID = value;
            }
        }
        public short PeriodoID
        {
            get
            {
                return _periodoID;
            }
            set
            {
                _periodoID = value;
            }
        }
        public byte SemestreID
        {
            get
            {
                return _semestreID;
            }
            set
            {
                _semestreID = value;
            }
        }
        public short CarreraID
        {
            get
            {
                return _carreraID;
            }
            set
            {
                _carreraID = value;
            }
        }
        public short MateriaID
        {
            get
            {
                return _materiaID;
            }
            set
            {
                _materiaID = value;
            }
        }
        public byte TurnoID
        {
            get
            {
                return _turnoID;
            }
            set
            {
                _turnoID = value;
            }
        }
        public string SeccionID
        {
            get
            {
                return _seccionID;
            }
            set
            {
                _seccionID = value;
            }
        }
        public int DocenteID
        {
            get
            {
                return _docenteID;
            }
            set
            {
                _docenteID = value;
            }
        }
        public byte UnidadID
        {
            get
            {
                return _unidadID;
            }
            set
            {
                _unidadID = value;
            }
        }
        public byte OrdenID
        {
            get
            {
                return _ordenID;
            }
            set
            {
                _ordenID = value;
            }
        }
        public string DescripcionCriterio
        {
            get
            {
                return _descripcionCriterio;
            }
            set
            {
                _descripcionCriterio = value;
            }
        }
        public byte PesoCriterio
        {
            get
            {
                return _pesoCriterio;
            }
            set
            {
                _pesoCriterio = value;
            }
        }
        public string TipoCriterioID
        {
            get
            {
                return _tipoCriterioID;
            }
            set
            {
                _tipoCriterioID = value;
            }
        }
        public byte PesoTipoCriterio
        {
            get
            {
                return _pesoTipoCriterio;
            }
            set
            {
                _pesoTipoCriterio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaProgramada
        {
            get
            {
                return _fechaProgramada;
            }
            set
            {
                _fechaProgramada = value;
            }
        }
        public int CompetenciaID
        {
            get
            {
                return _competenciaID;
            }
            set
            {
                _competenciaID = value;
            }
        }
        public int CapacidadID
        {
            get
            {
                return _capacidadID;
            }
            set
            {
                _capacidadID = value;
            }
        }
        public int IndicadorID
        {
            get
            {
                return _indicadorID;
            }
            set
            {
                _indicadorID = value;
            }
        }
        public short InstrumentoID
        {
            get
            {
                return _instrumentoID;
            }
            set
            {
                _instrumentoID = value;
            }
        }
        public short SucursalID
        {
            get
            {
                return _sucursalID;
            }
            set
            {
                _sucursalID = value;
            }
        }
        public string EmpresaID
        {
            get
            {
                return _empresaID;
            }
            set
            {
                _empresaID = value;
            }
        }
    }
}
