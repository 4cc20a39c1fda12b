/*
 * Holds thirteen values in a mutable object, each passed unchanged through its own get/set
 * property. Unit values and criterion values sit side by side on one instance. No grouping,
 * ordering or weight arithmetic happens here, so any of that is left to the code that reads the
 * properties. RegistroNotasPlantillaID starts at 0 and every other field starts as null.
 */
namespace TalreNia
{
    using System;
    
    #pragma warning disable 1591
    
    public class uspGetUnidadesCriteriosPlantilla_Result
    {
        private string _tipoPlantillaID;
        /// <summary>
        /// The only non-nullable field, so a fresh instance reports 0.
        /// </summary>
        private int _registroNotasPlantillaID;
        private System.Nullable<byte> _unidadID;
        /// <summary>
        /// A nullable byte, so 0 to 255. Nothing checks that the unit weights add up to any total.
        /// </summary>
        private System.Nullable<byte> _pesoUnidad;
        private string _descripcionUnidad;
        /// <summary>
        /// FechaInicio and FechaFin are not checked against each other, and either may be null.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaInicio;
        private System.Nullable<System.DateTime> _fechaFin;
        /// <summary>
        /// Stored alongside UnidadID with no link between them beyond sharing this instance.
        /// </summary>
        private System.Nullable<int> _criterioID;
        private string _descripcionCriterio;
        /// <summary>
        /// Also a nullable byte of 0 to 255, and it is not checked against PesoUnidad or other
        /// criteria.
        /// </summary>
        private System.Nullable<byte> _pesoCriterio;
        /// <summary>
        /// Not checked to fall between FechaInicio and FechaFin.
        /// </summary>
        private System.Nullable<System.DateTime> _fechaProgramada;
        /// <summary>
        /// Only stored here. Sorting by OrdenID, where null and 0 differ, is left to the caller.
        /// </summary>
        private System.Nullable<byte> _ordenID;
        private string _tipoCriterioID;
    
        public uspGetUnidadesCriteriosPlantilla_Result()
        {
        }

        public string TipoPlantillaID
        {
            get { return _tipoPlantillaID; }
            set { _tipoPlantillaID = value; }
        }
        public int RegistroNotasPlantillaID
        {
            get { return _registroNotasPlantillaID; }
            set { _registroNotasPlantillaID = value; }
        }
        public System.Nullable<byte> UnidadID
        {
            get { return _unidadID; }
            set { _unidadID = value; }
        }
        public System.Nullable<byte> PesoUnidad
        {
            get { return _pesoUnidad; }
            set { _pesoUnidad = value; }
        }
        public string DescripcionUnidad
        {
            get { return _descripcionUnidad; }
            set { _descripcionUnidad = value; }
        }
        public System.Nullable<System.DateTime> FechaInicio
        {
            get { return _fechaInicio; }
            set { _fechaInicio = value; }
        }
        public System.Nullable<System.DateTime> FechaFin
        {
            get { return _fechaFin; }
            set { _fechaFin = value; }
        }
        public System.Nullable<int> CriterioID
        {
            get { return _criterioID; }
            set { _criterioID = value; }
        }
        public string DescripcionCriterio
        {
            get { return _descripcionCriterio; }
            set { _descripcionCriterio = value; }
        }
        public System.Nullable<byte> PesoCriterio
        {
            get { return _pesoCriterio; }
            set { _pesoCriterio = value; }
        }
        public System.Nullable<System.DateTime> FechaProgramada
        {
            get { return _fechaProgramada; }
            set { _fechaProgramada = value; }
        }
        public System.Nullable<byte> OrdenID
        {
            get { return _ordenID; }
            set { _ordenID = value; }
        }
        public string TipoCriterioID
        {
            get { return _tipoCriterioID; }
            set { _tipoCriterioID = value; }
        }
    }
}
