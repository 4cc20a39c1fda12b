/*
 * Flattens one recipe header, one of its detail lines and that line's article data into a single
 * mutable object, so objects for two lines of one recipe each hold their own copy of the header
 * values RecetaID through Decoracion. Each public property only reads or writes its own private
 * field, and no property is computed from another. The cost, waste and price figures therefore
 * stay exactly as assigned, even when they disagree. A fresh instance has every number at zero and
 * every string null. Because it is a class, code holding the same instance through several
 * references sees each other's changes.
 */
namespace PeldeZa
{
    /// <summary>
    /// Desc: Clase Entidad de uspGetRecetaCabeceraDetalle.
    /// Fecha: 04/25/2019
    /// </summary>
    public class uspGetRecetaCabeceraDetalle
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
        /// <summary>
        /// Fields from here down describe the line and its article. Nothing ties them to the header
        /// fields, so a RecetaID set without a matching RecetaDetalleID is stored without
        /// complaint.
        /// </summary>
        private int _RecetaDetalleID;
        private int _ArticuloID;
        private decimal _Cantidad;
        private decimal _Precio;
        /// <summary>
        /// PorUtilizable is a byte, so it holds 0 to 255 and cannot be negative. An int value of
        /// 256 cast to byte wraps to 0 unless the code runs checked.
        /// </summary>
        private byte _PorUtilizable;
        private string _ObservacionesDetalle;
        private int _GrupoID;
        private int _CategoriaID;
        /// <summary>
        /// UnidadMedidaID is a string key, while GrupoID, CategoriaID, MarcaID, PresentacionID and
        /// ProveedorID are int. The two kinds compare differently: strings by ordinal text, ints by
        /// value.
        /// </summary>
        private string _UnidadMedidaID;
        private int _MarcaID;
        private string _DescriUnidadMedida;
        private int _PresentacionID;
        private int _ProveedorID;
        private string _DescriProveedor;
        private string _NombreArticulo;
        /// <summary>
        /// Perecedero is a string, not a bool, so any text or null can be stored. Code that
        /// branches on it must compare the exact text.
        /// </summary>
        private string _Perecedero;
        /// <summary>
        /// Medida is an int, so a decimal such as 2.5 only fits through an explicit cast, which
        /// truncates it to 2.
        /// </summary>
        private int _Medida;
        /// <summary>
        /// PorcDesperdicio (short) and FactorDesperdicio (decimal) are stored apart, and setting
        /// one leaves the other unchanged. For example, PorcDesperdicio = 20 keeps
        /// FactorDesperdicio at whatever it held, which is 0 on a new object.
        /// </summary>
        private short _PorcDesperdicio;
        private decimal _FactorDesperdicio;
        /// <summary>
        /// PrecioXUnidadMedida and PrecioXMerma are not worked out from Precio, Cantidad or the
        /// waste fields here; each is only what was last assigned.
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
        /// Constructor de De uspGetRecetaCabeceraDetalle.
        /// </summary>
        public uspGetRecetaCabeceraDetalle()
        {

        }
        #endregion
        #region propiedades publicas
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

        /// <summary>
        /// Cantidad and Precio are decimal, so if a caller multiplies a quantity of 0.25 by a price
        /// of 8.40, the result is exactly 2.1000.
        /// </summary>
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
        /// DescriPresentacion, like the other Descri fields, is text kept beside its ID, and
        /// nothing keeps the ID and the text in step.
        /// </summary>
        public string DescriPresentacion
        {
            get { return _DescriPresentacion; }
            set { _DescriPresentacion = value; }
        }

        #endregion
    }
}
