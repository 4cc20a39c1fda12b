/*
 * Data class keyed by four string IDs, plus a name and a Visible flag, with no validation.
 */
namespace PeldeZa
{
    public class Ubigeo
    {
        public string PaisID { get; set; }
        public string DepartamentoID { get; set; }
        public string ProvinciaID { get; set; }
        public string DistritoID { get; set; }
        public string Nombre { get; set; }
        public bool Visible { get; set; }
    }
}
