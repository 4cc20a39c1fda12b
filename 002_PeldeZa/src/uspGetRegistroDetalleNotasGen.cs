namespace PeldeZa
{
    /// <summary>
    /// One mark per student per criterion, keyed by RegistroNotasID and CriterioID.
    /// </summary>
    public class uspGetRegistroDetalleNotasGen
    {
    	public int RegistroNotasDetalleID { get; set; }
        public int RegistroNotasID { get; set; }

        public int CriterioID { get; set; }

        public int AlumnoID { get; set; }

        public decimal Nota { get; set; }
    }
}
