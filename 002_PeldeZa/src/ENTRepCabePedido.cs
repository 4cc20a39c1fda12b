/*
 * Holds four string values, CodigoPedido, Solicitante, FechaPedido and EstadoPedido, behind plain
 * get/set properties with no validation or logic.
 */
namespace PeldeZa
{
    public class ENTRepCabePedido
    {
        #region Variables

        private string codigoPedido;
        private string solicitante;
        /// <summary>
        /// The date is kept as a string, so it is never parsed or checked and holds whatever text
        /// the caller formats; like the other fields, it is null until set.
        /// </summary>
        private string fechaPedido;
        private string estadoPedido;
        #endregion

        #region Constructores
        public ENTRepCabePedido() { }

        #endregion

        #region Propiedades
        public string CodigoPedido
        {
            get { return codigoPedido; }
            set { codigoPedido = value; }
        }
        public string Solicitante
        {
            get { return solicitante; }
            set { solicitante = value; }
        }
        public string FechaPedido
        {
            get { return fechaPedido; }
            set { fechaPedido = value; }
        }
        public string EstadoPedido
        {
            get { return estadoPedido; }
            set { estadoPedido = value; }
        }
        #endregion
    }
}
