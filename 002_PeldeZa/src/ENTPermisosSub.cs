/*
 * Same shape of plain property holder as ENTPermisos, except that the four bool flags are replaced
 * by a single TipoAccesoID string and a PersonaAutorizacionID.
 */
namespace PeldeZa
{
    public class ENTPermisosSub
    {
        private int _PermisoSubID;
        private int _ProcesoSubID;
        private int _PersonalID;
        private short _RolID;
        /// <summary>
        /// TipoAccesoID is free text with no allowed set enforced here, and it is null on a new
        /// instance.
        /// </summary>
        private string _TipoAccesoID;
        /// <summary>
        /// PersonaAutorizacionID is a non-nullable int, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        private int _PersonaAutorizacionID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPermisosSub()
        {

        }

        public int PermisoSubID
        {
            get { return _PermisoSubID; }
            set { _PermisoSubID = value; }
        }
        
        public int ProcesoSubID
        {
            get { return _ProcesoSubID; }
            set { _ProcesoSubID = value; }
        }
        
        public int PersonalID
        {
            get { return _PersonalID; }
            set { _PersonalID = value; }
        }
        
        public short RolID
        {
            get { return _RolID; }
            set { _RolID = value; }
        }
        
        public string TipoAccesoID
        {
            get { return _TipoAccesoID; }
            set { _TipoAccesoID = value; }
        }
        
        public int PersonaAutorizacionID
        {
            get { return _PersonaAutorizacionID; }
            set { _PersonaAutorizacionID = value; }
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
