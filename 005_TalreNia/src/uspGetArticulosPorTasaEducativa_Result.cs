/*
 * Two settable properties pairing an article ID with its name, with no logic.
 */
namespace TalreNia
{
    public partial class uspGetArticulosPorTasaEducativa_Result
    {
        public int ArticuloID { get; set; }
        public string NombreArticulo { get; set; }
    }
}
