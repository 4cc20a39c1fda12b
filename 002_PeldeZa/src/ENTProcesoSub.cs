/*
 * Holds one ENTProcesoSub row as plain properties with no logic. It relates to an ENTProceso only
 * through the ProcesoID value, and no reference or check enforces that link.
 */
namespace PeldeZa
{
    public class ENTProcesoSub
    {
        /// <summary>
        /// SubProcesoID, an int, and ProcesoSubID, a string, are separate fields despite their
        /// near-identical names. Setting one leaves the other untouched.
        /// </summary>
        private int _SubProcesoID;
        private string _ProcesoSubID;
        private int _ProcesoID;
        /// <summary>
        /// TipoAccesoID is a free string. The class accepts any value, including null.
        /// </summary>
        private string _TipoAccesoID;
        private string _DescripcionProceso;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTProcesoSub()
        { }

        public int SubProcesoID
        {
            get { return _SubProcesoID; }
            set { _SubProcesoID = value; }
        }
        public string ProcesoSubID
        {
            get { return _ProcesoSubID; }
            set { _ProcesoSubID = value; }
        }
        public int ProcesoID
        {
            get { return _ProcesoID; }
            set { _ProcesoID = value; }
        }
        public string TipoAccesoID
        {
            get { return _TipoAccesoID; }
            set { _TipoAccesoID = value; }
        }
        public string DescripcionProceso
        {
            get { return _DescripcionProceso; }
            set { _DescripcionProceso = value; }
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
