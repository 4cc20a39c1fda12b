/*
 * Holds seven values as public read-write properties over private fields, with no checks in any
 * accessor. Four are ints, one a short and two strings. Each starts at 0 or null until assigned.
 */
namespace PeldeZa
{
    public class ENTGetPedidoRecetaDetalle_Result
    {
        private int pedidoID;

        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private short sucursalID;

        public short SucursalID
        {
            get { return sucursalID; }
            set { sucursalID = value; }
        }
        /// <summary>
        /// empresaID is a string while sucursalID is a short, so the two keys need different
        /// comparisons and empresaID can be null.
        /// </summary>
        private string empresaID;

        public string EmpresaID
        {
            get { return empresaID; }
            set { empresaID = value; }
        }
        private int planEstudiosID;

        public int PlanEstudiosID
        {
            get { return planEstudiosID; }
            set { planEstudiosID = value; }
        }
        private int planEstudiosDetalleID;

        public int PlanEstudiosDetalleID
        {
            get { return planEstudiosDetalleID; }
            set { planEstudiosDetalleID = value; }
        }
        private string tipoSesionID;

        public string TipoSesionID
        {
            get { return tipoSesionID; }
            set { tipoSesionID = value; }
        }
        /// <summary>
        /// recetaID has the same name and int type as RecetaID in ENTGetPedidoReceta_Result, so
        /// values copy between the two without a cast.
        /// </summary>
        private int recetaID;

        public int RecetaID
        {
            get { return recetaID; }
            set { recetaID = value; }
        }
    }
}
