/*
 * Holds one record linking a DocenteID and a MateriaID within a PeriodoID, together with their
 * names. None of its members is Nullable.
 */
namespace TalreNia
{
    public partial class uspGetHorarioDisponibilidadMateria_Result
    {
        public int HorarioDisponibilidadMateriaID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public string NombreDocente { get; set; }
        public string NombreMateria { get; set; }
    }
}
