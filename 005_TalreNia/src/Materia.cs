/*
 * Describes one course subject with its codes, names, credits, type, career, objective texts,
 * colour and audit fields, and keeps sets of its related lessons, topics and plan detail rows.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class Materia
    {
        /// <summary>
        /// All four sets start empty, so code that walks them on a fresh subject finds no items
        /// instead of a null reference; the public setters can still replace them.
        /// </summary>
        public Materia()
        {
            this.Leccion = new HashSet<Leccion>();
            this.MateriaTema = new HashSet<MateriaTema>();
            this.PensunDetalle = new HashSet<PensunDetalle>();
            this.PlanEstudiosDetalle = new HashSet<PlanEstudiosDetalle>();
        }

        /// <summary>
        /// Short key; MateriaTema and MateriaPrerrequisito hold it as a nullable short to refer to
        /// a subject.
        /// </summary>
        public short MateriaID { get; set; }
        public string CodigoMateria { get; set; }
        public string NombreMateria { get; set; }
        public Nullable<decimal> Creditos { get; set; }
        public string NombreAbreviado { get; set; }
        public string TipoMateriaID { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public string NombreCapacidadTerminal { get; set; }
        public string ResumenObjetivo { get; set; }
        public string ObjetivoCapacidad { get; set; }
        public string ColorMateria { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual ICollection<Leccion> Leccion { get; set; }
        public virtual ICollection<MateriaTema> MateriaTema { get; set; }
        public virtual ICollection<PensunDetalle> PensunDetalle { get; set; }
        public virtual ICollection<PlanEstudiosDetalle> PlanEstudiosDetalle { get; set; }
    }
}
