/*
 * Combines a unit's ID and name with one TipoCriterio's ID, description, weight and order in a
 * single flat record, exposed by plain get/set properties with no calculation among the values.
 */
using System;

namespace PeldeZa
{
    #region Clase ENTUnidadCriterioNotaTipoCriterio
    public class ENTUnidadCriterioNotaTipoCriterio
    {
        #region "Propiedades privadas"
        private byte _UnidadID;
        private string _NombreUnidad;
        private string _TipoCriterioID;
        private string _DescripcionTipoCriterio;
        /// <summary>
        /// PesoCriterio is an int with no range check, so nothing here makes the weights of one
        /// unit add up to any total.
        /// </summary>
        private int _PesoCriterio;
        /// <summary>
        /// Declared short while the property says Int16; both name the same type, so values pass
        /// through unchanged, limited to -32768..32767.
        /// </summary>
        private short _Orden;
        #endregion "Propiedades privadas"

        #region "Propiedades publicas"
        public byte UnidadID
        {
            get { return _UnidadID; }
            set { _UnidadID = value; }
        }
        public string NombreUnidad
        {
            get { return _NombreUnidad; }
            set { _NombreUnidad = value; }
        }
        public string TipoCriterioID
        {
            get { return _TipoCriterioID; }
            set { _TipoCriterioID = value; }
        }
        public string DescripcionTipoCriterio
        {
            get { return _DescripcionTipoCriterio; }
            set { _DescripcionTipoCriterio = value; }
        }
        public int PesoCriterio
        {
            get { return _PesoCriterio; }
            set { _PesoCriterio = value; }
        }
        public Int16 Orden
        {
            get { return _Orden; }
            set { _Orden = value; }
        }
    #endregion "Propiedades publicas"
}
#endregion "Clase ENTUnidadCriterioNotaTipoCriterio"
}
