/*
 * Holds two decimal values, set independently through plain get/set properties. Nothing derives
 * one from the other or checks their sum, so both stay at 0 until assigned.
 */
namespace PeldeZa
{
    public class EntAsistenciaInasistencia
    {
        private decimal _PorAsistencia;
        private decimal _PorInasistencia;
    
        public EntAsistenciaInasistencia()
        {
        }

        #region Propiedades

        public decimal PorAsistencia
        {
            get { return _PorAsistencia; }
            set { _PorAsistencia = value; }
        }

        public decimal PorInasistencia
        {
            get { return _PorInasistencia; }
            set { _PorInasistencia = value; }
        }

        #endregion
    }
}
