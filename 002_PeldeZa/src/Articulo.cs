/*
 * Describes one stock article: identifiers for its group, category, brand, unit, presentation and
 * supplier, quantities and prices held as decimal, audit dates and users, and four child lists.
 * The constructor creates each list empty, so a new Articulo can take detail rows straight away
 * without null checks, while the list setters can still put in another list or null. Every scalar
 * property only reads or writes its field. Related values such as the waste percentage and the
 * waste factor are stored separately and are never computed from each other here.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Articulo
    {
        //-- Atributos        
        int _ArticuloID;
        int _GrupoID;
        int _CategoriaID;
        int _MarcaID;
        string _UnidadMedidaID;
        /// <summary>
        /// _UnidadMedidaIDCompra and _FactorUMedida sit next to _UnidadMedidaID, but this class
        /// does not convert between the two units; the factor is only stored for other code to use.
        /// </summary>
        string _UnidadMedidaIDCompra;
        decimal _FactorUMedida;
        int _PresentacionID;
        int _ProveedorID;
        string _NombreArticulo;
        string _Perecedero;
        int _Medida;
        /// <summary>
        /// _PorcDesperdicio is a whole-number short while _FactorDesperdicio is a decimal; neither
        /// setter updates the other, so a caller that changes one must set the other to match.
        /// </summary>
        short _PorcDesperdicio;
        decimal _FactorDesperdicio;
        decimal _CantidadMinima;
        /// <summary>
        /// Prices and quantities use decimal, so values such as 0.1 are held exactly in base ten
        /// rather than as binary fractions.
        /// </summary>
        decimal _PrecioXUnidadMedida;
        decimal _PrecioXMerma;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        /// <summary>
        /// The audit user IDs are strings, whereas AppSession.UsuarioID is an int, so filling them
        /// from a session needs a conversion.
        /// </summary>
        string _UsuarioAltaID;
        string _UsuarioModID;
        string _TipoArticuloID;
        short _TasaEducativaID;
        short _SucursalID;
        string _EmpresaID;

        List<MovimientoArticuloDetalle> _MovimientoArticuloDetalle;
        List<PedidoRecetaArticuloDetalle> _PedidoRecetaArticuloDetalle;
        List<RecetaDetalle> _RecetaDetalle;
        List<Stock> _Stock;

        /// <summary>
        /// An object initializer still runs this constructor before its own assignments, so lists
        /// given in an initializer replace these empty ones.
        /// </summary>
        public Articulo()
        {
            this.MovimientoArticuloDetalle = new List<MovimientoArticuloDetalle>();
            this.PedidoRecetaArticuloDetalle = new List<PedidoRecetaArticuloDetalle>();
            this.RecetaDetalle = new List<RecetaDetalle>();
            this.Stock = new List<Stock>();
        }


        #region Getters y Setters
        public int ArticuloID
        {
            get { return _ArticuloID; }
            set { _ArticuloID = value; }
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
        public int MarcaID
        {
            get { return _MarcaID; }
            set { _MarcaID = value; }
        }
        public string UnidadMedidaID
        {
            get { return _UnidadMedidaID; }
            set { _UnidadMedidaID = value; }
        }
        public string UnidadMedidaIDCompra
        {
            get { return _UnidadMedidaIDCompra; }
            set { _UnidadMedidaIDCompra = value; }
        }
        public decimal FactorUMedida
        {
            get { return _FactorUMedida; }
            set { _FactorUMedida = value; }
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
        public decimal CantidadMinima
        {
            get { return _CantidadMinima; }
            set { _CantidadMinima = value; }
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
        public DateTime FechaAlta
        {
            get { return _FechaAlta; }
            set { _FechaAlta = value; }
        }
        public DateTime FechaUltMod
        {
            get { return _FechaUltMod; }
            set { _FechaUltMod = value; }
        }
        public string UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        public string UsuarioModID
        {
            get { return _UsuarioModID; }
            set { _UsuarioModID = value; }
        }
        public string TipoArticuloID
        {
            get { return _TipoArticuloID; }
            set { _TipoArticuloID = value; }
        }
        public short TasaEducativaID
        {
            get { return _TasaEducativaID; }
            set { _TasaEducativaID = value; }
        }
        public short SucursalID
        {
            get { return _SucursalID; }
            set { _SucursalID = value; }
        }
        public string EmpresaID
        {
            get { return _EmpresaID; }
            set { _EmpresaID = value; }
        }
        /// <summary>
        /// Returns the live list, so rows added through it change the article itself; after the
        /// setter is given null, Add calls through this property throw.
        /// </summary>
        public List<MovimientoArticuloDetalle> MovimientoArticuloDetalle
        {
            get { return _MovimientoArticuloDetalle; }
            set { _MovimientoArticuloDetalle = value; }
        }
        public List<PedidoRecetaArticuloDetalle> PedidoRecetaArticuloDetalle
        {
            get { return _PedidoRecetaArticuloDetalle; }
            set { _PedidoRecetaArticuloDetalle = value; }
        }
        public List<RecetaDetalle> RecetaDetalle
        {
            get { return _RecetaDetalle; }
            set { _RecetaDetalle = value; }
        }
        public List<Stock> Stock
        {
            get { return _Stock; }
            set { _Stock = value; }
        }

        #endregion
    }
}
