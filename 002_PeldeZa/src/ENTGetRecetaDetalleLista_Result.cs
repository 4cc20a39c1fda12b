/*
 * Plain data holder for one recipe ingredient line: the recipe and article keys, quantity, usable
 * percentage and notes, plus the article name and unit price.
 */
using System;

namespace PeldeZa
{
    public class ENTGetRecetaDetalleLista_Result
    {
        public ENTGetRecetaDetalleLista_Result() { }

        #region Generales
        public Int32 RecetaID { get; set; }
        public Int32 ArticuloID { get; set; }
        public Decimal Cantidad { get; set; }
        /// <summary>
        /// Byte holds 0 to 255, so a percentage above that cannot be stored.
        /// </summary>
        public Byte PorUtilizable { get; set; }
        public string Observaciones { get; set; }
        #endregion

        #region Campos calculados
        public string NombreArticulo { get; set; }
        public Decimal PrecioXUnidadMedida  { get; set; }
        #endregion
    }
}
