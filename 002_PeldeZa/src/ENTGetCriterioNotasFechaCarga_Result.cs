/*
 * Holds one row that pairs IDs with display names, such as PeriodoID with NombrePeriodo and
 * CarreraID with NombreCarrera. It also carries two counts, CantNotasACargar and
 * CantNotasCargadas, and three optional dates. All members are plain get/set properties over
 * private fields. Nothing compares the counts or the dates, or checks that a name matches its ID.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// A fresh instance has both counts at 0, every string null and all three dates null.
    /// </summary>
    public class ENTGetCriterioNotasFechaCarga_Result
    {
        private short _periodoID;
        private string _nombrePeriodo;
        /// <summary>
        /// SemestreID is a byte, from 0 to 255.
        /// </summary>
        private byte _semestreID;
        private short _carreraID;
        private string _nombreCarrera;
        private short _materiaID;
        private string _nombreMateria;
        /// <summary>
        /// TurnoID and NombreTurno are set separately, so nothing keeps the name in step with the
        /// ID.
        /// </summary>
        private byte _turnoID;
        private string _nombreTurno;
        /// <summary>
        /// SeccionID is text, so comparisons with == are case-sensitive.
        /// </summary>
        private string _seccionID;
        private byte _unidadID;
        /// <summary>
        /// CriterioID is an int and defaults to 0.
        /// </summary>
        private int _criterioID;
        private string _descripcionCriterio;
        /// <summary>
        /// DescriTipoCriterio is not computed from TipoCriterioID. Unlike DescriTipoAsiento in
        /// ENTGetCombinacionAll_Result, the label here is whatever was assigned.
        /// </summary>
        private string _descriTipoCriterio;
        private string _tipoCriterioID;
        /// <summary>
        /// DocenteID and NombreDocente are stored independently.
        /// </summary>
        private int _docenteID;
        private string _nombreDocente;
        /// <summary>
        /// The two counts are stored independently and nothing is derived from them. A remaining
        /// count, such as 30 - 25 = 5, is not computed by this class.
        /// </summary>
        private int _cantNotasACargar;
        /// <summary>
        /// This defaults to 0, and no upper bound ties it to CantNotasACargar.
        /// </summary>
        private int _cantNotasCargadas;
        /// <summary>
        /// Null means no date. A C# lifted comparison such as FechaIniPlanEstudio &lt;=
        /// FechaFinPlanEstudio is false when either side is null.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaIniPlanEstudio;
        /// <summary>
        /// Nothing here orders this date after FechaIniPlanEstudio.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaFinPlanEstudio;
        /// <summary>
        /// Null is distinct from DateTime.MinValue. Read Value only after HasValue, since Value
        /// throws InvalidOperationException on null.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaUltimaCarga;
        /// <summary>
        /// AliasSeccion is its own string and is not derived from SeccionID.
        /// </summary>
        private string _aliasSeccion;
        /// <summary>
        /// NombreModulo has no matching ID property in this type.
        /// </summary>
        private string _nombreModulo;

        public ENTGetCriterioNotasFechaCarga_Result()
        {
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
        public string NombrePeriodo
        {
            get
            {
                return _nombrePeriodo;
            }
            set
            {
                _nombrePeriodo = value;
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
        public string NombreCarrera
        {
            get
            {
                return _nombreCarrera;
            }
            set
            {
                _nombreCarrera = value;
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
        public string NombreMateria
        {
            get
            {
                return _nombreMateria;
            }
            set
            {
                _nombreMateria = value;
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
        public string NombreTurno
        {
            get
            {
                return _nombreTurno;
            }
            set
            {
                _nombreTurno = value;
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
        public string DescriTipoCriterio
        {
            get
            {
                return _descriTipoCriterio;
            }
            set
            {
                _descriTipoCriterio = value;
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
        public string NombreDocente
        {
            get
            {
                return _nombreDocente;
            }
            set
            {
                _nombreDocente = value;
            }
        }
        public int CantNotasACargar
        {
            get
            {
                return _cantNotasACargar;
            }
            set
            {
                _cantNotasACargar = value;
            }
        }
        public int CantNotasCargadas
        {
            get
            {
                return _cantNotasCargadas;
            }
            set
            {
                _cantNotasCargadas = value;
            }
        }
        public System.Nullable<System.DateTime> FechaIniPlanEstudio
        {
            get
            {
                return _fechaIniPlanEstudio;
            }
            set
            {
                _fechaIniPlanEstudio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaFinPlanEstudio
        {
            get
            {
                return _fechaFinPlanEstudio;
            }
            set
            {
                _fechaFinPlanEstudio = value;
            }
        }
        public System.Nullable<System.DateTime> FechaUltimaCarga
        {
            get
            {
                return _fechaUltimaCarga;
            }
            set
            {
                _fechaUltimaCarga = value;
            }
        }
        public string AliasSeccion
        {
            get
            {
                return _aliasSeccion;
            }
            set
            {
                _aliasSeccion = value;
            }
        }
        public string NombreModulo
        {
            get
            {
                return _nombreModulo;
            }
            set
            {
                _nombreModulo = value;
            }
        }
    }
}
