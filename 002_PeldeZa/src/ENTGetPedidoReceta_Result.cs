/*
 * Holds three int values, PedidoID, CantArticulosXReceta and RecetaID, as plain read-write
 * properties over private fields, each starting at 0 until set.
 */
namespace PeldeZa
{
    public class ENTGetPedidoReceta_Result
    {
        private int pedidoID;

        public int PedidoID
        {
            get { return pedidoID; }
            set { pedidoID = value; }
        }
        private int cantArticulosXReceta;

        public int CantArticulosXReceta
        {
            get { return cantArticulosXReceta; }
            set { cantArticulosXReceta = value; }
        }
        private int recetaID;

        public int RecetaID
        {
            get { return recetaID; }
            set { recetaID = value; }
        }
    }
}
