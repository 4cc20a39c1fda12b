/*
 * Carries one article line of a recipe as a mutable object with plain get/set properties over
 * private fields, none validated or derived. Unlike uspGetRecetaDetalle, it has no detail-line ID
 * or Precio but adds PorUtilizable, so the two classes cannot stand in for each other.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetRecetaDetalleLista.
    /// Fecha: 04/25/2019
    /// </summary>
    public class uspGetRecetaDetalleLista
    {
        #region variables privadas

        private int _RecetaID;
        private int _ArticuloID;
        private decimal _Cantidad;
        /// <summary>
        /// PorUtilizable is a byte, so only whole values from 0 to 255 fit. A negative int variable
        /// cast to it wraps, so -1 becomes 255 when unchecked.
        /// </summary>
        private byte _PorUtilizable;
        private string _Observaciones;
        private string _NombreArticulo;
        private decimal _PrecioXUnidadMedida;

        #endregion
        #region constructor logico
        /// <summary>
        /// Constructor de De uspGetRecetaDetalleLista.
        /// </summary>
        public uspGetRecetaDetalleLista()
        {

        }
        #endregion
        #region propiedades publicas
        public int RecetaID
        {
            get { return _RecetaID; }
            set { _RecetaID = value; }
        }

        public int ArticuloID
        {
            get { return _ArticuloID; }
            set { _ArticuloID = value; }
        }

        public decimal Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        public byte PorUtilizable
        {
            get { return _PorUtilizable; }
            set { _PorUtilizable = value; }
        }

        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        public string NombreArticulo
        {
            get { return _NombreArticulo; }
            set { _NombreArticulo = value; }
        }

        public decimal PrecioXUnidadMedida
        {
            get { return _PrecioXUnidadMedida; }
            set { _PrecioXUnidadMedida = value; }
        }

        #endregion
    }
}
