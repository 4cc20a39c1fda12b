/*
 * Holds just IDAlumno as an int, unlike the holders nearby that use decimal.
 */
namespace PeldeZa
{
    public class uspAlumnoInsertXInteres
    {
        public int IDAlumno { get; set; }
    }
}
