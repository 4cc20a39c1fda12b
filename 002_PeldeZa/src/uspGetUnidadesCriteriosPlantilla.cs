/*
 * Holds one set of values as read-write properties: a string type key, int and byte identifiers,
 * byte weights, descriptions and DateTime fields. The properties only store and return their
 * backing fields, with no checks between them.
 */
using System;

namespace PeldeZa
{
    public class uspGetUnidadesCriteriosPlantilla
    {
        private string _TipoPlantillaID;
        public string TipoPlantillaID
        {
            get { return _TipoPlantillaID; }
            set { _TipoPlantillaID = value; }
        }

        private int _RegistroNotasPlantillaID;
        public int RegistroNotasPlantillaID
        {
            get { return _RegistroNotasPlantillaID; }
            set { _RegistroNotasPlantillaID = value; }
        }

        private byte _UnidadID;
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }

        /// <summary>
        /// PesoUnidad and PesoCriterio are bytes holding 0 to 255 each, with no check that they sum
        /// to any total.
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
        /// Unlike the same-named members of uspGetUnidadesCriterios, FechaInicio, FechaFin and
        /// FechaProgramada here are non-nullable DateTime, so an unset date reads as
        /// DateTime.MinValue and null cannot be stored; copying from that class needs an explicit
        /// choice for null dates.
        /// </summary>
        private DateTime _FechaInicio;
        public DateTime FechaInicio
        {
            get { return _FechaInicio; }
            set { _FechaInicio = value; }
        }

        private DateTime _FechaFin;
        public DateTime FechaFin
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

        private DateTime _FechaProgramada;
        public DateTime FechaProgramada
        {
            get { return _FechaProgramada; }
            set { _FechaProgramada = value; }
        }

        /// <summary>
        /// OrdenID is a byte, so at most 256 distinct orders, 0 through 255, fit.
        /// </summary>
        private byte _OrdenID;
        public byte OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }

        private string _TipoCriterioID;
        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }
    }
}
