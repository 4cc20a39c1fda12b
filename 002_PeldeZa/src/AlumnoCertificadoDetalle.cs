/*
 * Holds one detail record as three int keys plus an AlumnoCertificado reference, all exposed as
 * plain get/set properties with no checks.
 */
namespace PeldeZa
{
    public class AlumnoCertificadoDetalle
    {
        #region Campos
        private int _AlumnoCertificadoDetalleID;
        private int _AlumnoCertificadoID;
        private int _IndicadorCompetenciaID;
        #endregion
        #region Constructor
        public AlumnoCertificadoDetalle() { }
        #endregion
        #region Propiedades
        public int AlumnoCertificadoDetalleID
        {
            get { return _AlumnoCertificadoDetalleID; }
            set { _AlumnoCertificadoDetalleID = value; }
        }
        public int AlumnoCertificadoID
        {
            get { return _AlumnoCertificadoID; }
            set { _AlumnoCertificadoID = value; }
        }
        public int IndicadorCompetenciaID
        {
            get { return _IndicadorCompetenciaID; }
            set { _IndicadorCompetenciaID = value; }
        }
        #endregion

        #region Relaciones
        private AlumnoCertificado _AlumnoCertificado;
        /// <summary>
        /// Setting this reference does not update AlumnoCertificadoID or add this item to the
        /// parent's AlumnoCertificadoDetalle list. The caller must fill both sides.
        /// </summary>
        public AlumnoCertificado AlumnoCertificado
        {
            get
            {
                return _AlumnoCertificado;
            }
            set
            {
                _AlumnoCertificado = value;
            }
        }
        #endregion
    }
}
