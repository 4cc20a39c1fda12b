/*
 * Holds one row of fifteen values keyed by CriterioID and RegistroNotasID. The values include
 * ordering bytes, two byte weights, an optional FechaProgramada and several linked IDs, all as
 * plain get/set properties. The setters store values unchanged and nothing is computed, so no
 * range or consistency rule is enforced here.
 */
using System;

namespace PeldeZa
{
    /// <summary>
    /// ENTGetCriterioNotaXRegistroNotasIDMultiple_Result has these same fifteen properties plus
    /// seven more. Neither type derives from the other, so an instance of one cannot be used where
    /// the other is expected.
    /// </summary>
    public class ENTGetCriterioNotaXIDMultiple_Result
    {
        private int _criterioID;
        private int _registroNotasID;
        /// <summary>
        /// UnidadID and OrdenID are bytes, limited to 0 to 255, and both default to 0.
        /// </summary>
        private byte _unidadID;
        private byte _ordenID;
        private string _descripcionCriterio;
        /// <summary>
        /// This is a byte weight from 0 to 255. It is stored as given, neither scaled nor summed
        /// with PesoTipoCriterio.
        /// </summary>
        private byte _pesoCriterio;
        /// <summary>
        /// This is a string code, not an enum, so any text, including null, is stored.
        /// </summary>
        private string _tipoCriterioID;
        /// <summary>
        /// This is also a byte from 0 to 255, kept independent of PesoCriterio.
        /// </summary>
        private byte _pesoTipoCriterio;
        /// <summary>
        /// Null means no date was given, which is distinct from DateTime.MinValue. Check HasValue
        /// first, because reading Value on null throws InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaProgramada;
        private int _competenciaID;
        private int _capacidadID;
        private int _indicadorID;
        /// <summary>
        /// This is a short, so values range from -32768 to 32767 and default to 0.
        /// </summary>
        private short _instrumentoID;
        /// <summary>
        /// SucursalID is numeric while EmpresaID below is text, so the two are compared in
        /// different ways.
        /// </summary>
        private short _sucursalID;
        /// <summary>
        /// This string starts as null until it is set.
        /// </summary>
        private string _empresaID;

        public ENTGetCriterioNotaXIDMultiple_Result()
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
