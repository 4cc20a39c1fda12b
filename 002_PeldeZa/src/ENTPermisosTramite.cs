/*
 * Keeps a CodigoTramite string, a PersonalID, an ApruebaSN flag and audit fields in get/set
 * properties over private fields, with no logic beyond storing them.
 */
using System;

namespace PeldeZa
{
    public class ENTPermisosTramite
    {
        private int _PermisosTramiteID;
        private string _CodigoTramite;
        private int _PersonalID;
        /// <summary>
        /// ApruebaSN defaults to false, so a new instance reads as not set until assigned.
        /// </summary>
        private bool _ApruebaSN;
        /// <summary>
        /// FechaAlta and FechaUltMod are not filled automatically; both read DateTime.MinValue
        /// until assigned.
        /// </summary>
        private DateTime _FechaAlta;
        private DateTime _FechaUltMod;
        /// <summary>
        /// UsuarioAltaID and UsuarioModID are int here, while ENTPensunDetalle,
        /// ENTPensunDetalleCiclo and ENTPeriodo declare string fields with the same names, so
        /// copying between them needs a conversion such as int.Parse or ToString.
        /// </summary>
        private int _UsuarioAltaID;
        private int _UsuarioModID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPermisosTramite()
        {

        }

        public int PermisosTramiteID
        {
            get { return _PermisosTramiteID; }
            set { _PermisosTramiteID = value; }
        }
        
        public string CodigoTramite
        {
            get { return _CodigoTramite; }
            set { _CodigoTramite = value; }
        }
        
        public int PersonalID
        {
            get { return _PersonalID; }
            set { _PersonalID = value; }
        }
        
        public bool ApruebaSN
        {
            get { return _ApruebaSN; }
            set { _ApruebaSN = value; }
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
        
        public int UsuarioAltaID
        {
            get { return _UsuarioAltaID; }
            set { _UsuarioAltaID = value; }
        }
        
        public int UsuarioModID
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
    }
}
