/*
 * Entity row pairing a DocenteID with a MateriaID within a PeriodoID, plus audit fields; with no
 * navigation properties, related rows are matched only through these IDs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
namespace TalreNia
{
    public class HorarioDisponibilidadMateria
    {
        public int HorarioDisponibilidadMateriaID { get; set; }
        /// <summary>
        /// The three link IDs are non-nullable, unlike SucursalID and the audit fields.
        /// </summary>
        public short PeriodoID { get; set; }
        public int DocenteID { get; set; }
        public short MateriaID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
