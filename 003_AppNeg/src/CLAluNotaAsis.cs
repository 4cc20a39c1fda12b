/*
 * Plain data holder for one student's final grade, attendance percentage and observations in one
 * subject, plus a withdrawn count.
 */
namespace AppNeg
{
   public class CLAluNotaAsis
    {
        public int AlumnoID { get; set; }
        public short MateriaID { get; set; }
        public string NotaFinal { get; set; }
        public string PorAsis { get; set; }
        public string Observaciones { get; set; }
        public int TotalRetirados { get; set; }
    }
}
