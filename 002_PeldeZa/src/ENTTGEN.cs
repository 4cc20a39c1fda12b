/*
 * Holds one generic lookup entry with a string key, a bool key, descriptions, an ordering number
 * and an active flag, plus three auto-properties for unit, indicator and value.
 */
namespace PeldeZa
{
    public class ENTTGEN
    {
        #region Variables de instancia

        private string _CampoID;
        private bool _CampoBoolID;
        private string _Descripcion;
        private string _DescripcionAux;
        private int _OrdenID;
        /// <summary>
        /// The initializer runs on every construction, so new entries start active, and an object
        /// initializer or later assignment can still set it to false.
        /// </summary>
        private bool _XActivo = true;

        #endregion

        #region Get y Set

        public string CampoID
        {
            get { return _CampoID; }
            set { _CampoID = value; }
        }

        public bool CampoBoolID
        {
            get { return _CampoBoolID; }
            set { _CampoBoolID = value; }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        public string DescripcionAux
        {
            get { return _DescripcionAux; }
            set { _DescripcionAux = value; }
        }

        public int OrdenID
        {
            get { return _OrdenID; }
            set { _OrdenID = value; }
        }

        /// <summary>
        /// An entry is active unless it is marked otherwise.
        /// </summary>
        public bool XActivo
        {
            get { return _XActivo; }
            set { _XActivo = value; }
        }

        #endregion
        /// <summary>
        /// Byte range of 0 to 255; defaults to 0.
        /// </summary>
        public byte UnidadID { get; set; }
        public int IndicadorCompetenciaID { get; set; }
        /// <summary>
        /// Defaults to null when not set.
        /// </summary>
        public string Valor { get; set; }
    }
}
