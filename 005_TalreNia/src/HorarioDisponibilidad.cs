/*
 * Entity row for a time window on a day, tied by nullable PeriodoID, MateriaID, TemaID and
 * PersonalID values; it has no navigation properties, so related rows are reached only through
 * those IDs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorarioDisponibilidad
    {


        /// <summary>
        /// The key is named DisponibilidadHorarioID, with its words in a different order from the
        /// class name.
        /// </summary>
        public int DisponibilidadHorarioID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<byte> DiaID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> TemaID { get; set; }
        public Nullable<int> PersonalID { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public Nullable<byte> SesionID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// The audit user IDs here are strings, whereas HorarioAcademico and HorarioAdministrativo
        /// store them as int.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
