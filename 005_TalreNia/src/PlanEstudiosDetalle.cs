/*
 * Holds one line of a study plan: a materia with its docente IDs, classroom, semester, weekly and
 * per-session hours, course state and closing data, credits and audit fields, plus the
 * RegistroNota rows recorded against it.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class PlanEstudiosDetalle
    {
        public PlanEstudiosDetalle()
        {
            // Starting with an empty set lets RegistroNota rows be added to a new detail without a
            // null check; the set keeps each object once, compared by reference.
            this.RegistroNota = new HashSet<RegistroNota>();
        }
    
        public int PlanEstudiosDetalleID { get; set; }
        /// <summary>
        /// Unlike the other foreign IDs in this class, this is a non-nullable int, so every detail
        /// carries a plan ID. An unset value stays 0.
        /// </summary>
        public int PlanEstudiosID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<short> AulaID { get; set; }
        public Nullable<short> HorasSemestre { get; set; }
        public Nullable<short> HorasSemana { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> HorasSesion { get; set; }
        public Nullable<short> MinutosSesion { get; set; }
        public string EstadoCursoID { get; set; }
        public string MotivoCierreID { get; set; }
        public Nullable<bool> CierreAutomatico { get; set; }
        public Nullable<System.DateTime> FechaCierreGrupo { get; set; }
        public Nullable<System.DateTime> FechaIniSubsa { get; set; }
        public Nullable<System.DateTime> FechaFinSubsa { get; set; }
        public Nullable<int> DocenteIDAlt { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Materia Materia { get; set; }
        public virtual PlanEstudios PlanEstudios { get; set; }
        public virtual Personal Personal { get; set; }
        public virtual ICollection<RegistroNota> RegistroNota { get; set; }
    }
}
