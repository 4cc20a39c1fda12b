/*
 * Describes one articulo as a flat record. It holds numeric keys to related lookups, unit and
 * measure settings, price and waste figures, audit fields, and display strings. Every property
 * reads and writes its own backing field directly, so no value is computed, validated or kept in
 * step with another. Numeric and decimal fields start at 0, DateTime fields at DateTime.MinValue,
 * and string fields at null until a caller assigns them.
 */
using System;

namespace PeldeZa
{
    public class ENTArticulo
    {
        private Int32 vArticuloID;
        private Int32 vGrupoID;
        private Int32 vCategoriaID;
        private Int32 vMarcaID;
        /// <summary>
        /// UnidadMedidaID and UnidadMedidaIDCompra are separate string keys, and FactorUMedida sits
        /// beside them as a decimal. No conversion between the two units happens when any of the
        /// three is set, so a caller that needs one must apply the factor itself.
        /// </summary>
        private System.String vUnidadMedidaID;
        private System.String vUnidadMedidaIDCompra;
        private decimal vFactorUMedida;
        private Int32 vPresentacionID;
        private Int32 vProveedorID;
        private System.String vNombreArticulo;
        /// <summary>
        /// Perecedero is a string, not a Boolean. Whatever values mark an articulo this way are
        /// chosen by the caller and are not limited here.
        /// </summary>
        private System.String vPerecedero;
        private Int32 vMedida;
        /// <summary>
        /// PorcDesperdicio (Int16) and FactorDesperdicio (decimal) are stored independently.
        /// Setting PorcDesperdicio to 5 leaves FactorDesperdicio unchanged, so the two can disagree
        /// unless both are assigned together.
        /// </summary>
        private Int16 vPorcDesperdicio;
        private decimal vFactorDesperdicio;
        /// <summary>
        /// CantidadMinima, PrecioXUnidadMedida and PrecioXMerma are decimal, which keeps base-10
        /// amounts such as 0.10 exact where a double would not. No sign or range check is applied
        /// to any of them.
        /// </summary>
        private decimal vCantidadMinima;
        private decimal vPrecioXUnidadMedida;
        private decimal vPrecioXMerma;
        /// <summary>
        /// The audit pair FechaAlta and FechaUltMod, along with the two user IDs after them, are
        /// only stored here. Nothing in the class sets them when another property changes.
        /// </summary>
        private DateTime vFechaAlta;
        private DateTime vFechaUltMod;
        private System.String vUsuarioAltaID;
        private System.String vUsuarioModID;
        private System.String vTipoArticuloID;
        /// <summary>
        /// TasaEducativaID is Int16 while the lookup keys above are Int32. A value over 32767
        /// therefore cannot be stored here without an explicit, wrapping cast.
        /// </summary>
        private Int16 vTasaEducativaID;
        /// <summary>
        /// SucursalID is spelled System.Int16, which is the same type as Int16, so it holds the
        /// same range as TasaEducativaID.
        /// </summary>
        private System.Int16 vSucursalID;
        private System.String vEmpresaID;
        /// <summary>
        /// The Descri strings sit beside the keys PresentacionID, UnidadMedidaID, ProveedorID,
        /// MarcaID and TasaEducativaID but are not linked to them. Changing a key leaves its Descri
        /// string as it was, so both must be assigned together to stay consistent.
        /// </summary>
        private System.String vDescriPresentacion;
        private System.String vDescriUnidadMedida;
        private System.String vDescriProveedor;
        private System.String vDescriMarca;
        private System.String vDescriTasaEducativa;

        public ENTArticulo()
        {
        }

        public Int32 ArticuloID
        {
            get { return this.vArticuloID; }
            set { this.vArticuloID = value; }
        }

        public Int32 GrupoID
        {
            get { return this.vGrupoID; }
            set { this.vGrupoID = value; }
        }

        public Int32 CategoriaID
        {
            get { return this.vCategoriaID; }
            set { this.vCategoriaID = value; }
        }

        public Int32 MarcaID
        {
            get { return this.vMarcaID; }
            set { this.vMarcaID = value; }
        }

        public System.String UnidadMedidaID
        {
            get { return this.vUnidadMedidaID; }
            set { this.vUnidadMedidaID = value; }
        }

        public System.String UnidadMedidaIDCompra
        {
            get { return this.vUnidadMedidaIDCompra; }
            set { this.vUnidadMedidaIDCompra = value; }
        }

        public decimal FactorUMedida
        {
            get { return this.vFactorUMedida; }
            set { this.vFactorUMedida = value; }
        }

        public Int32 PresentacionID
        {
            get { return this.vPresentacionID; }
            set { this.vPresentacionID = value; }
        }

        public Int32 ProveedorID
        {
            get { return this.vProveedorID; }
            set { this.vProveedorID = value; }
        }

        public System.String NombreArticulo
        {
            get { return this.vNombreArticulo; }
            set { this.vNombreArticulo = value; }
        }

        public System.String Perecedero
        {
            get { return this.vPerecedero; }
            set { this.vPerecedero = value; }
        }

        public Int32 Medida
        {
            get { return this.vMedida; }
            set { this.vMedida = value; }
        }

        public Int16 PorcDesperdicio
        {
            get { return this.vPorcDesperdicio; }
            set { this.vPorcDesperdicio = value; }
        }

        public decimal FactorDesperdicio
        {
            get { return this.vFactorDesperdicio; }
            set { this.vFactorDesperdicio = value; }
        }

        public decimal CantidadMinima
        {
            get { return this.vCantidadMinima; }
            set { this.vCantidadMinima = value; }
        }

        public decimal PrecioXUnidadMedida
        {
            get { return this.vPrecioXUnidadMedida; }
            set { this.vPrecioXUnidadMedida = value; }
        }

        public decimal PrecioXMerma
        {
            get { return this.vPrecioXMerma; }
            set { this.vPrecioXMerma = value; }
        }

        public DateTime FechaAlta
        {
            get { return this.vFechaAlta; }
            set { this.vFechaAlta = value; }
        }

        public DateTime FechaUltMod
        {
            get { return this.vFechaUltMod; }
            set { this.vFechaUltMod = value; }
        }

        public System.String UsuarioAltaID
        {
            get { return this.vUsuarioAltaID; }
            set { this.vUsuarioAltaID = value; }
        }

        public System.String UsuarioModID
        {
            get { return this.vUsuarioModID; }
            set { this.vUsuarioModID = value; }
        }

        public System.String TipoArticuloID
        {
            get { return this.vTipoArticuloID; }
            set { this.vTipoArticuloID = value; }
        }

        public Int16 TasaEducativaID
        {
            get { return this.vTasaEducativaID; }
            set { this.vTasaEducativaID = value; }
        }

        public System.Int16 SucursalID
        {
            get { return this.vSucursalID; }
            set { this.vSucursalID = value; }
        }

        public System.String EmpresaID
        {
            get { return this.vEmpresaID; }
            set { this.vEmpresaID = value; }
        }

        public System.String DescriPresentacion
        {
            get { return this.vDescriPresentacion; }
            set { this.vDescriPresentacion = value; }
        }

        public System.String DescriUnidadMedida
        {
            get { return this.vDescriUnidadMedida; }
            set { this.vDescriUnidadMedida = value; }
        }

        public System.String DescriProveedor
        {
            get { return this.vDescriProveedor; }
            set { this.vDescriProveedor = value; }
        }

        public System.String DescriMarca
        {
            get { return this.vDescriMarca; }
            set { this.vDescriMarca = value; }
        }

        public System.String DescriTasaEducativa
        {
            get { return this.vDescriTasaEducativa; }
            set { this.vDescriTasaEducativa = value; }
        }
    }
}
