/*
 * Holds one stock row as a plain data object: an article's current quantity and price, keyed by
 * branch, warehouse, inventory and company IDs, each stored unchanged through its property.
 */
using System;

namespace PeldeZa
{
    public class ENTStock
    {
        #region Variables de instancia

        private int _StockID;
        /// <summary>
        /// The three Int16 keys range from -32768 to 32767 and default to 0 when unset.
        /// </summary>
        private Int16 _SucursalID;
        private Int16 _AlmacenID;
        private Int16 _InventarioID;
        private int _ArticuloID;
        /// <summary>
        /// Quantity is decimal, so fractional amounts are kept exactly, and nothing here stops it
        /// going negative or recalculates it from the price.
        /// </summary>
        private decimal _CantidadActual;
        private decimal _PrecioActual;
        private string _EmpresaID;

        #endregion

        #region Get y Set

        public int StockID
        {
            get { return _StockID; }
            set { _StockID = value; }
        }

        public Int16 SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }

        public Int16 AlmacenID
        {
            get { return _AlmacenID; }
            set { _AlmacenID = value; }
        }

        public Int16 InventarioID
        {
            get { return _InventarioID; }
            set { _InventarioID = value; }
        }

        public int ArticuloID
        {
            get { return _ArticuloID; }
            set { _ArticuloID = value; }
        }

        public decimal CantidadActual
        {
            get { return _CantidadActual; }
            set { _CantidadActual = value; }
        }

        public decimal PrecioActual
        {
            get { return _PrecioActual; }
            set { _PrecioActual = value; }
        }

        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }

        #endregion
    }
}
