/*
 * Holds one indicator row with integer IDs and a name; an unassigned PadreID defaults to 0.
 */
namespace TalreNia
{
    public class uspGetIndicadorCompetenciaAll_Result
    {
        public int IndicadorCompetenciaID { get; set; }
        public string TipoID { get; set; }
        public int PadreID { get; set; }
        public string NombreIndicadorCompetencia { get; set; }
    }
}
