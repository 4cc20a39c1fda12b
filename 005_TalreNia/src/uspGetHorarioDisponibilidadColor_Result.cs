/*
 * Holds one record pairing a PeriodoID and a DocenteID with a ColorID string and NombreDocente.
 * All of its value members are non-nullable.
 */
namespace TalreNia
{
    public partial class uspGetHorarioDisponibilidadColor_Result
    {
        public int HorarioDisponibilidadColorID { get; set; }
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public string ColorID { get; set; }
        public string NombreDocente { get; set; }
    }
}
