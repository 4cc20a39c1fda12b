/*
 * Holds four independent bool flags together with int and short identifiers and a
 * SucursalID/EmpresaID pair, each a plain property over a private field with no logic.
 */
namespace PeldeZa
{
    public class ENTPermisos
    {
        private int _PermisoID;
        private int _ProcesoID;
        /// <summary>
        /// PersonalID and RolID are both present and both default to 0; the class does not require
        /// either one to be set.
        /// </summary>
        private int _PersonalID;
        private short _RolID;
        /// <summary>
        /// Alta, Baja, Modificacion and Consulta are independent and all default to false, so a new
        /// instance has none of them set, and nothing makes one imply another.
        /// </summary>
        private bool _Alta;
        private bool _Baja;
        private bool _Modificacion;
        private bool _Consulta;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTPermisos()
        {

        }


        public int PermisoID
        {
            get { return _PermisoID; }
            set { _PermisoID = value; }
        }
        
        public int ProcesoID
        {
            get { return _ProcesoID; }
            set { _ProcesoID = value; }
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
        
        public bool Alta
        {
            get { return _Alta; }
            set { _Alta = value; }
        }
        
        public bool Baja
        {
            get { return _Baja; }
            set { _Baja = value; }
        }
        
        public bool Modificacion
        {
            get { return _Modificacion; }
            set { _Modificacion = value; }
        }
        
        public bool Consulta
        {
            get { return _Consulta; }
            set { _Consulta = value; }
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
