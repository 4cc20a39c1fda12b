/*
 * Two-property result: an int IDAlumno and a CodigoGenerado string that stays null until set.
 */
namespace PeldeZa
{
    public class uspAlumnoInsert
    {
        public int IDAlumno { get; set; }
        public string CodigoGenerado { get; set; }
    }
}
