/*
 * Holds one recipe header, one detail line and that line's article data in a single mutable
 * object, with the same members and types as uspGetRecetaCabeceraDetalle. The two classes are
 * separate types, so an instance of one cannot be assigned or cast to the other. Copying between
 * them means setting each of the 37 properties. Every property just reads or writes its own
 * private field, with no checks and no derived values. A new instance starts with numbers at zero
 * and strings null.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetRecetaCabeceraDetalleXIDs.
    /// Fecha: 04/25/2019
    /// </summary>
    public class uspGetRecetaCabeceraDetalleXIDs
    {
        #region variables privadas

        private int _RecetaID;
        private string _TipoRecetaID;
        private string _NombreReceta;
        private string _Preparacion;
        private decimal _CostoReceta;
        private decimal _PrecioVenta;
        private int _PersonalIDAutor;
        private string _AporteNutricional;
        private string _PreparacionPreliminar;
        private string _CortesBasicos;
        private string _Coccion;
        private string _Decoracion;
        private int _RecetaDetalleID;
        private int _ArticuloID;
        private decimal _Cantidad;
        private decimal _Precio;
        /// <summary>
        /// PorUtilizable is a byte limited to 0 to 255, and assigning an int needs an explicit
        /// cast. For example, an int value of 260 cast to byte becomes 4 when unchecked.
        /// </summary>
        private byte _PorUtilizable;
        private string _ObservacionesDetalle;
        private int _GrupoID;
        private int _CategoriaID;
        /// <summary>
        /// UnidadMedidaID is a string, unlike the int IDs around it, so a missing unit shows up as
        /// null rather than 0.
        /// </summary>
        private string _UnidadMedidaID;
        private int _MarcaID;
        private string _DescriUnidadMedida;
        private int _PresentacionID;
        private int _ProveedorID;
        private string _DescriProveedor;
        private string _NombreArticulo;
        /// <summary>
        /// Perecedero holds text, not a bool, so a test on it with == has to match the stored text
        /// exactly, case included.
        /// </summary>
        private string _Perecedero;
        /// <summary>
        /// Medida is an int with no unit of its own here; pairing it with UnidadMedidaID or
        /// DescriUnidadMedida is left to the caller.
        /// </summary>
        private int _Medida;
        /// <summary>
        /// PorcDesperdicio is a short, so it takes whole numbers from -32768 to 32767, and a value
        /// such as 12.5 cannot be stored. FactorDesperdicio beside it is a decimal and is not
        /// derived from it here.
        /// </summary>
        private short _PorcDesperdicio;
        private decimal _FactorDesperdicio;
        /// <summary>
        /// The per-unit and waste prices are set independently of Precio and Cantidad. For example,
        /// setting Precio = 10 leaves PrecioXMerma at 0 on a fresh object.
        /// </summary>
        private decimal _PrecioXUnidadMedida;
        private decimal _PrecioXMerma;
        private string _DescriGrupo;
        private string _DescriCategoria;
        private string _DescriMarca;
        private string _DescriPresentacion;

        #endregion
        #region constructor logico
        /// <summary>
        /// Constructor de De uspGetRecetaCabeceraDetalleXIDs.
        /// </summary>
        public uspGetRecetaCabeceraDetalleXIDs()
        {

        }
        #endregion
        #region propiedades publicas
        /// <summary>
        /// Two objects with the same RecetaID and RecetaDetalleID are still different under == and
        /// Equals, since the class keeps reference equality.
        /// </summary>
        public int RecetaID
        {
            get { return _RecetaID; }
            set { _RecetaID = value; }
        }

        public string TipoRecetaID
        {
            get { return _TipoRecetaID; }
            set { _TipoRecetaID = value; }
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

        /// <summary>
        /// CostoReceta and PrecioVenta are header values held per object, so editing them on one
        /// object does not touch other objects for the same recipe.
        /// </summary>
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

        public int PersonalIDAutor
        {
            get { return _PersonalIDAutor; }
            set { _PersonalIDAutor = value; }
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

        public string Decoracion
        {
            get { return _Decoracion; }
            set { _Decoracion = value; }
        }

        public int RecetaDetalleID
        {
            get { return _RecetaDetalleID; }
            set { _RecetaDetalleID = value; }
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

        public byte PorUtilizable
        {
            get { return _PorUtilizable; }
            set { _PorUtilizable = value; }
        }

        public string ObservacionesDetalle
        {
            get { return _ObservacionesDetalle; }
            set { _ObservacionesDetalle = value; }
        }

        public int GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }

        public int CategoriaID
        {
            get { return _CategoriaID; }
            set { _CategoriaID = value; }
        }

        public string UnidadMedidaID
        {
            get { return _UnidadMedidaID; }
            set { _UnidadMedidaID = value; }
        }

        public int MarcaID
        {
            get { return _MarcaID; }
            set { _MarcaID = value; }
        }

        public string DescriUnidadMedida
        {
            get { return _DescriUnidadMedida; }
            set { _DescriUnidadMedida = value; }
        }

        public int PresentacionID
        {
            get { return _PresentacionID; }
            set { _PresentacionID = value; }
        }

        public int ProveedorID
        {
            get { return _ProveedorID; }
            set { _ProveedorID = value; }
        }

        public string DescriProveedor
        {
            get { return _DescriProveedor; }
            set { _DescriProveedor = value; }
        }

        public string NombreArticulo
        {
            get { return _NombreArticulo; }
            set { _NombreArticulo = value; }
        }

        public string Perecedero
        {
            get { return _Perecedero; }
            set { _Perecedero = value; }
        }

        public int Medida
        {
            get { return _Medida; }
            set { _Medida = value; }
        }

        public short PorcDesperdicio
        {
            get { return _PorcDesperdicio; }
            set { _PorcDesperdicio = value; }
        }

        public decimal FactorDesperdicio
        {
            get { return _FactorDesperdicio; }
            set { _FactorDesperdicio = value; }
        }

        public decimal PrecioXUnidadMedida
        {
            get { return _PrecioXUnidadMedida; }
            set { _PrecioXUnidadMedida = value; }
        }

        public decimal PrecioXMerma
        {
            get { return _PrecioXMerma; }
            set { _PrecioXMerma = value; }
        }

        public string DescriGrupo
        {
            get { return _DescriGrupo; }
            set { _DescriGrupo = value; }
        }

        public string DescriCategoria
        {
            get { return _DescriCategoria; }
            set { _DescriCategoria = value; }
        }

        public string DescriMarca
        {
            get { return _DescriMarca; }
            set { _DescriMarca = value; }
        }

        /// <summary>
        /// No property raises a change notification, so nothing is signalled when
        /// DescriPresentacion or any other value is set.
        /// </summary>
        public string DescriPresentacion
        {
            get { return _DescriPresentacion; }
            set { _DescriPresentacion = value; }
        }

        #endregion
    }
}
