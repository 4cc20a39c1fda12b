/*
 * Mutable record for one line that points to an ENTReceta by RecetaID, holding an ArticuloID,
 * decimal Cantidad and Precio, audit stamps and scope values. No accessor computes or checks
 * anything, so no line total is derived here.
 */
using System;

namespace PeldeZa
{
    public class ENTRecetaDetalle
    {
        int _RecetaDetalleID;
        int _RecetaID;
        int _ArticuloID;
        decimal _Cantidad;
        decimal _Precio;
        string _Observaciones;
        DateTime _FechaAlta;
        DateTime _FechaUltMod;
        /// <summary>
        /// The audit user keys are strings in this type, unlike the int fields of the same names in
        /// ENTReceta.
        /// </summary>
        string _UsuarioAltaID;
        string _UsuarioModID;
        /// <summary>
        /// PorUtilizable is a byte, so it holds only 0 to 255, and an int value must be cast to
        /// store it.
        /// </summary>
        byte _PorUtilizable;
        short _SucursalID;
        string _EmpresaID;
        /// <summary>
        /// Borrado is a free string; nothing here limits which values it may take.
        /// </summary>
        string _Borrado;

        public ENTRecetaDetalle() { }

        public int RecetaDetalleID { get { return _RecetaDetalleID; } set { _RecetaDetalleID = value; } }

        public int RecetaID { get { return _RecetaID; } set { _RecetaID = value; } }

        public int ArticuloID { get { return _ArticuloID; } set { _ArticuloID = value; } }

        public decimal Cantidad { get { return _Cantidad; } set { _Cantidad = value; } }

        public decimal Precio { get { return _Precio; } set { _Precio = value; } }

        public string Observaciones { get { return _Observaciones; } set { _Observaciones = value; } }

        public DateTime FechaAlta { get { return _FechaAlta; } set { _FechaAlta = value; } }

        public DateTime FechaUltMod { get { return _FechaUltMod; } set { _FechaUltMod = value; } }

        public string UsuarioAltaID { get { return _UsuarioAltaID; } set { _UsuarioAltaID = value; } }

        public string UsuarioModID { get { return _UsuarioModID; } set { _UsuarioModID = value; } }

        public byte PorUtilizable { get { return _PorUtilizable; } set { _PorUtilizable = value; } }

        public short SucursalID { get { return _SucursalID; } set { _SucursalID = value; } }

        public string EmpresaID { get { return _EmpresaID; } set { _EmpresaID = value; } }

        public string Borrado { get { return _Borrado; } set { _Borrado = value; } }
    }
}
