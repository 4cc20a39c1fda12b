/*
 * Result holder exposing only UltimoIDIncidencia, a decimal defaulting to zero.
 */
namespace PeldeZa
{
    public class uspAlumnoIncidenciaInsert
    {
        public decimal UltimoIDIncidencia { get; set; }
    }
}
