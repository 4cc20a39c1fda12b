/*
 * Plain data holder pairing a recipe's ID and name with an integer quantity.
 */
namespace PeldeZa
{
    public class ENTGetUnificarArticulosValidacion_Result
    {
        public int RecetaID { get; set; }
        public string NombreReceta { get; set; }
        public int Cantidad { get; set; }
    }
}
