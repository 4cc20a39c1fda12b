/*
 * Plain data holder whose eight properties read and write private fields directly, with no
 * validation or derived values; numbers that are never set stay at zero and strings stay null.
 */
namespace PeldeZa
{
    public class TipoDatos
    {
        private int _TipoDatosID;
        private string _Codigo;
        /// <summary>
        /// A short, not an int like TipoDatosID, so any value stored here must fall within -32768
        /// to 32767.
        /// </summary>
        private short _PadreID;
        private string _TipoID;
        private string _Descripcion;
        private string _TipoGrupoID;
        private short _SucursalID;
        private string _EmpresaID;

        public TipoDatos()
        {
        }

        public int TipoDatosID { get => _TipoDatosID; set => _TipoDatosID = value; }
        public string Codigo { get => _Codigo; set => _Codigo = value; }
        public short PadreID { get => _PadreID; set => _PadreID = value; }
        public string TipoID { get => _TipoID; set => _TipoID = value; }
        public string Descripcion { get => _Descripcion; set => _Descripcion = value; }
        public string TipoGrupoID { get => _TipoGrupoID; set => _TipoGrupoID = value; }
        public short SucursalID { get => _SucursalID; set => _SucursalID = value; }
        public string EmpresaID { get => _EmpresaID; set => _EmpresaID = value; }

    }
}
