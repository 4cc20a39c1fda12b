/*
 * Holds one graduate-list summary row: group code, graduation date, program and student count,
 * with no logic beyond auto-properties.
 */
using System;

namespace PeldeZa
{
    public class ENTGetNominaEgresadosAll_Result
    {
        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public DateTime? FechaEgresado { get; set; }
        public short CarreraID { get; set; }
        public short CantAlumnos { get; set; }
        public string NombreCarrera { get; set; }
    }
}
