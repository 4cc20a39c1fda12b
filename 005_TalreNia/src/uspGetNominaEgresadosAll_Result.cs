/*
 * Holds one record as settable properties with no logic; NominaEgresadosID reads 0 until set,
 * while CantAlumnos and the other value-type members may be null.
 */
using System;

namespace TalreNia
{
    public class uspGetNominaEgresadosAll_Result
    {
        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public Nullable<System.DateTime> FechaEgresado { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<short> CantAlumnos { get; set; }
        public string NombreCarrera { get; set; }
    }
}
