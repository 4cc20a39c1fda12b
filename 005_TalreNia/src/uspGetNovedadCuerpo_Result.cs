/*
 * Pairs a NovedadID with its CuerpoNovedad text; an unset NovedadID reads 0.
 */
namespace TalreNia
{
    
    public class uspGetNovedadCuerpo_Result
    {
        public int NovedadID { get; set; }

        public string CuerpoNovedad { get; set; }
    }
}
