namespace PeldeZa
{
    /// <summary>
    /// Pairs an announcement id with its body text, kept apart from the listing row.
    /// </summary>
    public class uspGetNovedadCuerpo
    {
        private int intNovedadID;
        public int NovedadID
        {
            get { return intNovedadID; }
            set { intNovedadID = value; }
        }

        private string strCuerpoNovedad;
        public string CuerpoNovedad
        {
            get { return strCuerpoNovedad; }
            set { strCuerpoNovedad = value; }
        }
    }
}
