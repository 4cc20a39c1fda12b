/*
 * Describes one grade register for a combination of PeriodoID, CarreraID, SemestreID, MateriaID,
 * TurnoID, SeccionID, DocenteID and UnidadID, with its plan links, unit weight and date range, and
 * owns four child collections: CriterioNota, Quiz, RegistroNotaDetalleGen and Tarea. All members
 * are plain properties with no validation.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class RegistroNota
    {
        /// <summary>
        /// All four collections start as empty HashSets, so a new register can take children at
        /// once; a setter can still replace any of them with null.
        /// </summary>
        public RegistroNota()
        {
            this.CriterioNota = new HashSet<CriterioNota>();
            this.Quiz = new HashSet<Quiz>();
            this.RegistroNotaDetalleGen = new HashSet<RegistroNotaDetalleGen>();
            this.Tarea = new HashSet<Tarea>();
        }
    
        /// <summary>
        /// The key is named RegistroNotasID, plural, unlike the singular class name.
        /// </summary>
        public int RegistroNotasID { get; set; }
        public Nullable<short> PeriodoID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<short> MateriaID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> DocenteID { get; set; }
        public Nullable<byte> UnidadID { get; set; }
        public Nullable<int> PlanEstudiosID { get; set; }
        public Nullable<int> PlanEstudiosDetalleID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        /// <summary>
        /// PesoUnidad is a byte?, so it holds 0 to 255 or null; a weight such as 300 does not fit.
        /// </summary>
        public Nullable<byte> PesoUnidad { get; set; }
        public string DescripcionUnidad { get; set; }
        /// <summary>
        /// Nothing here requires FechaInicio to fall before FechaFin.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<CriterioNota> CriterioNota { get; set; }
        public virtual PlanEstudiosDetalle PlanEstudiosDetalle { get; set; }
        public virtual ICollection<Quiz> Quiz { get; set; }
        public virtual ICollection<RegistroNotaDetalleGen> RegistroNotaDetalleGen { get; set; }
        public virtual ICollection<Tarea> Tarea { get; set; }
    }
}
