/*
 * Carries the values of one recipe row as a plain mutable object. Each public property stores into
 * and returns its own private field without validation, so numbers start at zero and strings at
 * null until set. CostoReceta and PrecioVenta are separate decimals, and no member derives one
 * from the other or from the text fields.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetReceta.
    /// Fecha: 04/25/2019
    /// </summary>
    public class uspGetReceta
    {
        #region variables privadas

        private int _RecetaID;
        /// <summary>
        /// PersonalIDAutor is an int like RecetaID, and both default to 0, which looks the same as
        /// an explicit 0.
        /// </summary>
        private int _PersonalIDAutor;
        private string _TipoRecetaID;
        private string _DescriTipoReceta;
        private string _NombreReceta;
        private string _Preparacion;
        /// <summary>
        /// Decimal keeps amounts such as 12.10 exact and preserves the trailing zero in its scale,
        /// unlike double.
        /// </summary>
        private decimal _CostoReceta;
        private decimal _PrecioVenta;
        private string _AporteNutricional;
        private string _PreparacionPreliminar;
        private string _CortesBasicos;
        private string _Coccion;
        private string _Decoracion;

        #endregion
        #region constructor logico
        /// <summary>
        /// Constructor de De uspGetReceta.
        /// </summary>
        public uspGetReceta()
        {

        }
        #endregion
        #region propiedades publicas
        /// <summary>
        /// Two instances with equal values are still unequal under == and Equals, since the class
        /// keeps reference equality.
        /// </summary>
        public int RecetaID
        {
            get { return _RecetaID; }
            set { _RecetaID = value; }
        }

        public int PersonalIDAutor
        {
            get { return _PersonalIDAutor; }
            set { _PersonalIDAutor = value; }
        }

        public string TipoRecetaID
        {
            get { return _TipoRecetaID; }
            set { _TipoRecetaID = value; }
        }

        public string DescriTipoReceta
        {
            get { return _DescriTipoReceta; }
            set { _DescriTipoReceta = value; }
        }

        public string NombreReceta
        {
            get { return _NombreReceta; }
            set { _NombreReceta = value; }
        }

        public string Preparacion
        {
            get { return _Preparacion; }
            set { _Preparacion = value; }
        }

        public decimal CostoReceta
        {
            get { return _CostoReceta; }
            set { _CostoReceta = value; }
        }

        public decimal PrecioVenta
        {
            get { return _PrecioVenta; }
            set { _PrecioVenta = value; }
        }

        public string AporteNutricional
        {
            get { return _AporteNutricional; }
            set { _AporteNutricional = value; }
        }

        public string PreparacionPreliminar
        {
            get { return _PreparacionPreliminar; }
            set { _PreparacionPreliminar = value; }
        }

        public string CortesBasicos
        {
            get { return _CortesBasicos; }
            set { _CortesBasicos = value; }
        }

        public string Coccion
        {
            get { return _Coccion; }
            set { _Coccion = value; }
        }

        /// <summary>
        /// Setting Decoracion or any other text property to null or an empty string is accepted as
        /// is, so readers must handle both.
        /// </summary>
        public string Decoracion
        {
            get { return _Decoracion; }
            set { _Decoracion = value; }
        }

        #endregion
    }
}
