/*
 * Links a teacher to a subject within one period and carries both display names alongside the
 * keys, as plain settable properties.
 */
namespace PeldeZa
{
    public class uspGetHorarioDisponibilidadMateria
    {

        public uspGetHorarioDisponibilidadMateria() { }

        public int HorarioDisponibilidadMateriaID { get; set; }

        public short PeriodoID { get; set; }

        public int DocenteID { get; set; }

        public short MateriaID { get; set; }

        public string NombreDocente { get; set; }

        public string NombreMateria { get; set; }

    }
}
