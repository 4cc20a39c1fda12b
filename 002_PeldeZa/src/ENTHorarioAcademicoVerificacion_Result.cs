/*
 * Holds four int counts with no logic; each one is zero until it is set.
 */
namespace PeldeZa
{
    public class ENTHorarioAcademicoVerificacion_Result
    {
        public int CantidadAsistenciasItem { get; set; }
        public int CantidadPedidosItem { get; set; }
        public int CantidadAsistenciasRango { get; set; }
        public int CantidadPedidosRango { get; set; }
    }
}
