/*
 * Plain data holder pairing a subject with its teacher, by IDs and names.
 */
namespace AppNeg
{
   public class CLMateriaDocente
    {
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string NombreDocente { get; set; }
    }
}
