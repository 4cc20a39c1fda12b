namespace PeldeZa
{
    /// <summary>Entidad PedidoDatosBasicos</summary>
    public class PedidoDatosBasicos
    {
        private short periodoID;
        /// <summary>Id del Periodo. Obligatorio</summary>
        public short PeriodoID
        {
            get { return periodoID; }
            set { periodoID = value; }
        }
        /// <summary>
        /// Byte holds only 0 to 255; an unset semester reads 0.
        /// </summary>
        private byte semestreID;
        /// <summary>Id del Semestre. Obligatorio</summary>
        public byte SemestreID
        {
            get { return semestreID; }
            set { semestreID = value; }
        }
        private short carreraID;
        /// <summary>Id de la Carrera. Obligatorio</summary>
        public short CarreraID
        {
            get { return carreraID; }
            set { carreraID = value; }
        }
        private short materiaID;
        /// <summary>Id de la Materia. Obligatorio</summary>
        public short MateriaID
        {
            get { return materiaID; }
            set { materiaID = value; }
        }
        /// <summary>
        /// Byte range 0 to 255; unset reads 0.
        /// </summary>
        private byte turnoID;
        /// <summary>Id del Turno. Obligatorio</summary>
        public byte TurnoID
        {
            get { return turnoID; }
            set { turnoID = value; }
        }
        /// <summary>
        /// Text id, null when unset despite "Obligatorio".
        /// </summary>
        private string seccionID;
        /// <summary>Id de la Sección. Obligatorio</summary>
        public string SeccionID
        {
            get { return seccionID; }
            set { seccionID = value; }
        }
        /// <summary>
        /// Named SesionID here while PedidoRecetaArticulo keeps the same session number as
        /// NroSesion; byte range 0 to 255.
        /// </summary>
        private byte sesionID;
        /// <summary>NroSesion. Id de Sesión de Clase. Obligatorio</summary>
        public byte SesionID
        {
            get { return sesionID; }
            set { sesionID = value; }
        }
        /// <summary>
        /// Value type, so an unset recipe reads 0.
        /// </summary>
        private int recetaID;
        /// <summary>Id de la Receta. Obligatorio</summary>
        public int RecetaID
        {
            get { return recetaID; }
            set { recetaID = value; }
        }
        private string nombreSolicitante;
        /// <summary>Nombre del Solicitante. Obligatorio</summary>
        public string NombreSolicitante
        {
            get { return nombreSolicitante; }
            set { nombreSolicitante = value; }
        }
        private string codigoPedido;
        /// <summary>Código del Pedido. Obligatorio</summary>
        public string CodigoPedido
        {
            get { return codigoPedido; }
            set { codigoPedido = value; }
        }
        private string estadoID;
        /// <summary>Id del Estado. Obligatorio</summary>
        public string EstadoID
        {
            get { return estadoID; }
            set { estadoID = value; }
        }
        /// <summary>
        /// Value type; 0 when the order id has not been assigned.
        /// </summary>
        private int pedidoID;
        /// <summary>PedidoID. Id del Pedido. Obligatorio</summary>
        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private string aliasPedido;
        /// <summary>Alias del Pedido. Obligatorio</summary>
        public string AliasPedido
        {
            get { return aliasPedido; }
            set { aliasPedido = value; }
        }
        private string descripcionPedido;
        /// <summary>Descripción del Pedido. Obligatorio</summary>
        public string DescripcionPedido
        {
            get { return descripcionPedido; }
            set { descripcionPedido = value; }
        }
        private string descripcionTipoPedido;
        /// <summary>Descripción del Tipo de Pedido. Obligatorio</summary>
        public string DescripcionTipoPedido
        {
            get { return descripcionTipoPedido; }
            set { descripcionTipoPedido = value; }
        }
        /// <summary>
        /// Text id kept apart from DescripcionTipoPedido; the two are not synced.
        /// </summary>
        private string tipoPedidoID;
        /// <summary>Id del Tipo de Pedido. Obligatorio</summary>
        public string TipoPedidoID
        {
            get { return tipoPedidoID; }
            set { tipoPedidoID = value; }
        }
        /// <summary>
        /// Plain text, not derived from PeriodoID; changing one leaves the other as is.
        /// </summary>
        private string nombrePeriodo;
        /// <summary>Nombre del periodo: Ene-Jun 2016</summary>
        public string NombrePeriodo
        {
            get { return nombrePeriodo; }
            set { nombrePeriodo = value; }
        }
    }
}
