/*
 * Defines Cuenta, a record with class, group and type codes, the text fields CtaCnt, NombreCuenta,
 * CtaSis and Visible, a PersonaID, audit data and a list of CuentaEnlace rows. Each property only
 * reads or writes its private field. The constructor starts CuentaEnlace as an empty list. Links
 * run one way only, since a CuentaEnlace carries a CuentaID but no Cuenta object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class Cuenta
    {
        /// <summary>
        /// CuentaID is short, like CuentaEnlace.CuentaID and Combinacion.CuentaID, so values copy
        /// between them without a cast; it ranges from -32768 to 32767.
        /// </summary>
        private short _CuentaID;
        private byte _TipoInternaContable;
        private byte _ClaseID;
        private short _GrupoID;
        /// <summary>
        /// CtaCnt and CtaSis are strings, so leading zeros and separators in a code are kept
        /// exactly as typed.
        /// </summary>
        private string _CtaCnt;
        private string _NombreCuenta;
        private byte _TipoCuentaContableID;
        private string _CtaSis;
        /// <summary>
        /// Visible is a string, not a bool, so whatever text is set comes back unchanged.
        /// </summary>
        private string _Visible;
        private short _PersonaID;
        private string _EstadoID;
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        private string _UsuarioAltaID;
        private string _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;
        /// <summary>
        /// Replacing this list through the setter drops the earlier list object entirely; null is
        /// accepted, and later Add calls on it then throw.
        /// </summary>
        private List<CuentaEnlace> _CuentaEnlace;
        public Cuenta() { 
            CuentaEnlace = new List<CuentaEnlace>();
        }
        public short CuentaID
        {
            get { return _CuentaID; }
            set { _CuentaID = value; }
        }
        public byte TipoInternaContable
        {
            get { return _TipoInternaContable; }
            set { _TipoInternaContable = value; }
        }
        public byte ClaseID
        {
            get { return _ClaseID; }
            set { _ClaseID = value; }
        }
        public short GrupoID
        {
            get { return _GrupoID; }
            set { _GrupoID = value; }
        }
        public string CtaCnt
        {
            get { return _CtaCnt; }
            set { _CtaCnt = value; }
        }
        public string NombreCuenta
        {
            get { return _NombreCuenta; }
            set { _NombreCuenta = value; }
        }
        public byte TipoCuentaContableID
        {
            get { return _TipoCuentaContableID; }
            set { _TipoCuentaContableID = value; }
        }
        public string CtaSis
        {
            get { return _CtaSis; }
            set { _CtaSis = value; }
        }
        public string Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }
        public short PersonaID
        {
            get { return _PersonaID; }
            set { _PersonaID = value; }
        }
        public string EstadoID
        {
            get { return _EstadoID; }
            set { _EstadoID = value; }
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
        public List<CuentaEnlace> CuentaEnlace
        {
            get { return _CuentaEnlace; }
            set { _CuentaEnlace = value; }
        }
    }
}
