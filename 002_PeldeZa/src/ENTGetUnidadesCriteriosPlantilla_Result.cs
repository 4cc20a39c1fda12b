/*
 * Holds a unit's id, weight, description and date range together with a criterion's id,
 * description, weight, scheduled date, order and type code. All are independent get/set properties
 * with no logic, and unassigned ones keep their type defaults.
 */
using System;

namespace PeldeZa
{
    public class ENTGetUnidadesCriteriosPlantilla_Result
    {
        public ENTGetUnidadesCriteriosPlantilla_Result() { }
        
        private string _tipoPlantillaID;
        public string TipoPlantillaID
        {
            get { return _tipoPlantillaID; }
            set { _tipoPlantillaID = value; }
        }
        private int _registroNotasPlantillaID;
        public int RegistroNotasPlantillaID
        {
            get { return _registroNotasPlantillaID; }
            set { _registroNotasPlantillaID = value; }
        }
        private byte _unidadID;
        public byte UnidadID
        {
            get { return _unidadID; }
            set { _unidadID = value; }
        }
        private byte _pesoUnidad;
        /// <summary>
        /// PesoUnidad and PesoCriterio are bytes (0 to 255). Nothing here checks a range or a total
        /// across instances, so a value such as 150 is stored as given.
        /// </summary>
        public byte PesoUnidad
        {
            get { return _pesoUnidad; }
            set { _pesoUnidad = value; }
        }
        private string _descripcionUnidad;
        public string DescripcionUnidad
        {
            get { return _descripcionUnidad; }
            set { _descripcionUnidad = value; }
        }
        private DateTime _fechaInicio;
        /// <summary>
        /// FechaInicio, FechaFin and FechaProgramada are non-nullable here, while
        /// ENTGetUnidadesCriterios_Result declares them as DateTime?. Copying from that type needs
        /// GetValueOrDefault() or .Value, and .Value throws InvalidOperationException when the
        /// value is null.
        /// </summary>
        public DateTime FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }
        private DateTime _fechaFin;
        public DateTime FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }
        private int _criterioID;
        public int CriterioID
        {
            get { return _criterioID; }
            set { _criterioID = value; }
        }
        private string _descripcionCriterio;
        public string DescripcionCriterio
        {
            get { return _descripcionCriterio; }
            set { _descripcionCriterio = value; }
        }
        private byte _pesoCriterio;
        public byte PesoCriterio
        {
            get { return _pesoCriterio; }
            set { _pesoCriterio = value; }
        }
        private DateTime _fechaProgramada;
        public DateTime FechaProgramada
        {
            get { return _fechaProgramada; }
            set { _fechaProgramada = value; }
        }
        private byte _ordenID;
        /// <summary>
        /// OrdenID is also a byte, so it can hold at most 256 distinct values.
        /// </summary>
        public byte OrdenID
        {
            get { return _ordenID; }
            set { _ordenID = value; }
        }
        private string _tipoCriterioID;
        public string TipoCriterioID
        {
            get { return _tipoCriterioID; }
            set { _tipoCriterioID = value; }
        }
    }
}
