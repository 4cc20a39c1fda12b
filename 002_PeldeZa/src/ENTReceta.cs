/*
 * Mutable record for a single ENTReceta row, holding its key, several string fields, two money
 * amounts, audit stamps and the SucursalID and EmpresaID scope values. Its accessors store and
 * return values unchanged. ENTRecetaDetalle rows refer back to it through RecetaID. Nothing here
 * relates CostoReceta to PrecioVenta or to those detail rows, so any such figure is set from
 * outside.
 */
using System;

namespace PeldeZa
{
    public class ENTReceta
    {
        int _RecetaID;
        string _TipoRecetaID;
        int _PersonalIDAutor;
        string _NombreReceta;
        string _Preparacion;
        string _AporteNutricional;
        string _PreparacionPreliminar;
        string _CortesBasicos;
        string _Coccion;
        string _Decoracion;
        /// <summary>
        /// Money is kept as decimal, so an amount like 0.10 is exact rather than a binary
        /// approximation; both amounts start at 0.
        /// </summary>
        decimal _CostoReceta;
        decimal _PrecioVenta;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are int here but string in ENTRecetaDetalle, so moving
        /// these values between the two types needs a conversion.
        /// </summary>
        int _UsuarioAltaID;
        int _UsuarioModID;
        short _SucursalID;
        string _EmpresaID;

        public ENTReceta() { }

        public int RecetaID { get { return _RecetaID; } set { _RecetaID = value; } }

        public string TipoRecetaID { get { return _TipoRecetaID; } set { _TipoRecetaID = value; } }

        public int PersonalIDAutor { get { return _PersonalIDAutor; } set { _PersonalIDAutor = value; } }

        public string NombreReceta { get { return _NombreReceta; } set { _NombreReceta = value; } }

        public string Preparacion { get { return _Preparacion; } set { _Preparacion = value; } }

        public string AporteNutricional { get { return _AporteNutricional; } set { _AporteNutricional = value; } }

        public string PreparacionPreliminar { get { return _PreparacionPreliminar; } set { _PreparacionPreliminar = value; } }

        public string CortesBasicos { get { return _CortesBasicos; } set { _CortesBasicos = value; } }

        public string Coccion { get { return _Coccion; } set { _Coccion = value; } }

        public string Decoracion { get { return _Decoracion; } set { _Decoracion = value; } }

        public decimal CostoReceta { get { return _CostoReceta; } set { _CostoReceta = value; } }

        public decimal PrecioVenta { get { return _PrecioVenta; } set { _PrecioVenta = value; } }

        /// <summary>
        /// Unset dates read as DateTime.MinValue because DateTime is not nullable.
        /// </summary>
        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

        public int UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public int UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }

        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }
    }
}
