/*
 * Data class whose two bool flags default to false and whose strings stay null until assigned.
 */
namespace PeldeZa
{
    public class TramiteTipo
    {

        public short TramiteTipoID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool Editable { get; set; }
        public bool Web { get; set; }
        public string Requisitos { get; set; }
        public string EmpresaID { get; set; }
    }
}
