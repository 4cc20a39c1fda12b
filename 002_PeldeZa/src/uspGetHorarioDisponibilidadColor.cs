/*
 * Pairs a teacher with a color string for one period, keyed by its own integer identifier, with no
 * logic.
 */
namespace PeldeZa
{
    public class uspGetHorarioDisponibilidadColor
    {

        public uspGetHorarioDisponibilidadColor() { }

        public int HorarioDisponibilidadColorID { get; set; }

        public short PeriodoID { get; set; }

        public int DocenteID { get; set; }

        public string ColorID { get; set; }

        public string NombreDocente { get; set; }

    }
}
