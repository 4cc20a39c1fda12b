/*
 * Plain data holder for a recipe header: keys, type code and description, texts for each
 * preparation stage, cost and sale price, three selection flags and a status code.
 */
using System;

namespace PeldeZa
{
    public class ENTGetReceta_Result
    {
        public ENTGetReceta_Result() { }

        public Int32 RecetaID { get; set; }
        public Int32 PersonalIDAutor { get; set; }
        public string TipoRecetaID { get; set; }
        public string DescriTipoReceta { get; set; }
        public string NombreReceta { get; set; }
        public string Preparacion { get; set; }
        public Decimal CostoReceta { get; set; }
        public Decimal PrecioVenta { get; set; }
        public string AporteNutricional { get; set; }
        public string PreparacionPreliminar { get; set; }
        public string CortesBasicos { get; set; }
        public string Coccion { get; set; }
        public string Decoracion { get; set; }
        /// <summary>
        /// These three flags are independent of each other and each is false until set.
        /// </summary>
        public Boolean SeleccionadoSN { get; set; }
        public Boolean SeleccionadoDemoSN { get; set; }
        public Boolean SeleccionadoTallerSN { get; set; }
        /// <summary>
        /// "I" for an inactive recipe.
        /// </summary>
        public string EstadoID { get; set; }

    }
}
