/*
 * Plain data holder for one recipe detail row: its own key, the recipe and article keys, quantity,
 * price and notes, plus the article name and unit price. No member is computed.
 */
using System;

namespace PeldeZa
{
    public class ENTGetRecetaDetalle_Result
    {
        public ENTGetRecetaDetalle_Result() { }

        #region Generales
        public Int32 RecetaDetalleID { get; set; }
        public Int32 RecetaID { get; set; }
        public Int32 ArticuloID { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal Precio { get; set; }
        public string Observaciones { get; set; }
        #endregion

        #region Campos calculados
        public string NombreArticulo { get; set; }
        public Decimal PrecioXUnidadMedida { get; set; }
        #endregion
    }
}
