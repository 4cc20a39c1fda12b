/*
 * Holds one ENTProceso row as plain get/set properties with no behavior. Because the constructor
 * sets nothing, Habilitado starts false, the numeric ids start at 0 and the strings start null.
 */
namespace PeldeZa
{
    public class ENTProceso
    {
        private int _ProcesoID;
        private string _NombreProceso;
        private string _DescripcionProceso;
        private string _NombreGrupo;
        private bool _Habilitado;
        /// <summary>
        /// TipoProceso and NombreGrupo are free strings. The class defines no fixed set of allowed
        /// values, and null is accepted.
        /// </summary>
        private string _TipoProceso;
        /// <summary>
        /// ProcesoPadreID is a non-nullable int, so it cannot hold null and an unset instance reads
        /// 0. Nothing here ties it to an existing ProcesoID or stops it from equalling this row's
        /// own ProcesoID.
        /// </summary>
        private int _ProcesoPadreID;
        private short _SucursalID;
        private string _EmpresaID;

        public ENTProceso()
        { }

        public int ProcesoID
        {
            get { return _ProcesoID; }
            set { _ProcesoID = value; }
        }
        public string NombreProceso
        {
            get { return _NombreProceso; }
            set { _NombreProceso = value; }
        }
        public string DescripcionProceso
        {
            get { return _DescripcionProceso; }
            set { _DescripcionProceso = value; }
        }
        public string NombreGrupo
        {
            get { return _NombreGrupo; }
            set { _NombreGrupo = value; }
        }
        public bool Habilitado
        {
            get { return _Habilitado; }
            set { _Habilitado = value; }
        }
        public string TipoProceso
        {
            get { return _TipoProceso; }
            set { _TipoProceso = value; }
        }
        public int ProcesoPadreID
        {
            get { return _ProcesoPadreID; }
            set { _ProcesoPadreID = value; }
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
