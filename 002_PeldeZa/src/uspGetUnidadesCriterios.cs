/*
 * Flattens many values into one mutable object: identifiers of mixed integer widths, descriptive
 * strings, byte-sized weights and orders, and nullable dates. Every property is a plain
 * pass-through to its backing field, so no weight, order or date range is checked or computed
 * here. FechaInicio, FechaFin and FechaProgramada are nullable DateTime, so an absent date stays
 * null instead of becoming DateTime.MinValue.
 */
using System;

namespace PeldeZa
{
    public class uspGetUnidadesCriterios
    {
        /// <summary>
        /// RegistroNotasID is an int while the other keys below range over short and byte, so
        /// copying a value from a wider field into PeriodoID, SemestreID or similar needs an
        /// explicit cast.
        /// </summary>
        private int _RegistroNotasID;
        public int RegistroNotasID
        {
            get { return _RegistroNotasID; }
            set { _RegistroNotasID = value; }
        }

        private short _PeriodoID;
        public short PeriodoID
        {
            get { return _PeriodoID; }
            set { _PeriodoID = value; }
        }

        private byte _SemestreID;
        public byte SemestreID
        {
            get { return _SemestreID; }
            set { _SemestreID = value; }
        }

        private short _CarreraID;
        public short CarreraID
        {
            get { return _CarreraID; }
            set { _CarreraID = value; }
        }

        private short _MateriaID;
        public short MateriaID
        {
            get { return _MateriaID; }
            set { _MateriaID = value; }
        }

        /// <summary>
        /// TurnoID is a byte but SeccionID beside it is a string; SeccionID can be null, whereas
        /// every numeric field in this class defaults to 0.
        /// </summary>
        private byte _TurnoID;
        public byte TurnoID
        {
            get { return _TurnoID; }
            set { _TurnoID = value; }
        }

        private string _SeccionID;
        public string SeccionID
        {
            get { return _SeccionID; }
            set { _SeccionID = value; }
        }

        private byte _UnidadID;
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }

        /// <summary>
        /// PesoUnidad, like PesoCriterio and PesoTipoCriterio, is a byte, so each weight lies in 0
        /// to 255; nothing here checks that weights add up to any total.
        /// </summary>
        private byte _PesoUnidad;
        public byte PesoUnidad
        {
            get { return _PesoUnidad; }
            set { _PesoUnidad = value; }
        }

        private string _DescripcionUnidad;
        public string DescripcionUnidad
        {
            get { return _DescripcionUnidad; }
            set { _DescripcionUnidad = value; }
        }

        /// <summary>
        /// FechaInicio and FechaFin are independent nullables; either may be null on its own, and
        /// no check keeps FechaInicio on or before FechaFin, so readers must test HasValue first.
        /// </summary>
        private DateTime? _FechaInicio;
        public DateTime? FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        private DateTime? _FechaFin;
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set { _FechaFin = value; }
        }

        private int _CriterioID;
        public int CriterioID
        {
            get { return _CriterioID; }
            set { _CriterioID = value; }
        }

        private string _DescripcionCriterio;
        public string DescripcionCriterio
        {
            get { return _DescripcionCriterio; }
            set { _DescripcionCriterio = value; }
        }

        private byte _PesoCriterio;
        public byte PesoCriterio
        {
            get { return _PesoCriterio; }
            set { _PesoCriterio = value; }
        }

        /// <summary>
        /// Reading .Value on FechaProgramada while it is null throws InvalidOperationException, so
        /// use HasValue or GetValueOrDefault when consuming it.
        /// </summary>
        private DateTime? _FechaProgramada;
        public DateTime? FechaProgramada
        {
            get { return _FechaProgramada; }
            set { _FechaProgramada = value; }
        }

        private string _TipoCriterioID;
        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }

        private string _DescripcionTipoCriterio;
        public string DescripcionTipoCriterio
        {
            get { return _DescripcionTipoCriterio; }
            set { _DescripcionTipoCriterio = value; }
        }

        /// <summary>
        /// OrdenTipoCriterio is an int while OrdenID below is a byte, so the two orders have
        /// different ranges and OrdenID tops out at 255.
        /// </summary>
        private int _OrdenTipoCriterio;
        public int OrdenTipoCriterio
        {
            get { return _OrdenTipoCriterio; }
            set { _OrdenTipoCriterio = value; }
        }

        private byte _PesoTipoCriterio;
        public byte PesoTipoCriterio
        {
            get { return _PesoTipoCriterio; }
            set { _PesoTipoCriterio = value; }
        }

        private byte _OrdenID;
        public byte OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }

        /// <summary>
        /// CompetenciaID, CapacidadID and IndicadorCompetenciaID are int and InstrumentoID is
        /// short; each pairs by name with a string further down, but the class does nothing to keep
        /// an identifier and its name in step.
        /// </summary>
        private int _CompetenciaID;
        public int CompetenciaID
        {
            get { return _CompetenciaID; }
            set { _CompetenciaID = value; }
        }

        private int _CapacidadID;
        public int CapacidadID
        {
            get { return _CapacidadID; }
            set { _CapacidadID = value; }
        }

        private int _IndicadorCompetenciaID;
        public int IndicadorCompetenciaID
        {
            get { return _IndicadorCompetenciaID; }
            set { _IndicadorCompetenciaID = value; }
        }

        private short _InstrumentoID;
        public short InstrumentoID
        {
            get { return _InstrumentoID; }
            set { _InstrumentoID = value; }
        }

        private string _CompetenciaNombre;
        public string CompetenciaNombre
        {
            get { return _CompetenciaNombre; }
            set { _CompetenciaNombre = value; }
        }

        private string _CapacidadNombre;
        public string CapacidadNombre
        {
            get { return _CapacidadNombre; }
            set { _CapacidadNombre = value; }
        }

        private string _IndicadorNombre;
        public string IndicadorNombre
        {
            get { return _IndicadorNombre; }
            set { _IndicadorNombre = value; }
        }

        private string _InstrumentoNombre;
        public string InstrumentoNombre
        {
            get { return _InstrumentoNombre; }
            set { _InstrumentoNombre = value; }
        }
    }
}
