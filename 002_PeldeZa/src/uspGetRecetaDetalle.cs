/*
 * Holds one recipe detail line as a plain mutable object whose properties each read and write
 * their own private field without checks. RecetaID links the line to its recipe only by value.
 * NombreArticulo and PrecioXUnidadMedida sit beside ArticuloID as stored copies that nothing here
 * keeps in step.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetRecetaDetalle.
    /// Fecha: 04/25/2019
    /// </summary>
    public class uspGetRecetaDetalle
    {
        #region variables privadas

        private int _RecetaDetalleID;
        private int _RecetaID;
        private int _ArticuloID;
        /// <summary>
        /// Cantidad and Precio are decimal and start at 0. No line total is computed, so a caller
        /// multiplying 3 by 4.50 must get 13.50 itself.
        /// </summary>
        private decimal _Cantidad;
        private decimal _Precio;
        private string _Observaciones;
        private string _NombreArticulo;
        private decimal _PrecioXUnidadMedida;

        #endregion
        #region constructor logico
        /// <summary>
        /// Constructor de De uspGetRecetaDetalle.
        /// </summary>
        public uspGetRecetaDetalle()
        {

        }
        #endregion
        #region propiedades publicas
        public int RecetaDetalleID
        {
            get { return _RecetaDetalleID; }
            set { _RecetaDetalleID = value; }
        }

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

        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        /// <summary>
        /// Observaciones may be null (the default) or empty, and both are stored as given.
        /// </summary>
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
