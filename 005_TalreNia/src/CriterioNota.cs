/*
 * Carries one criterion record tied by RegistroNotasID to a RegistroNota. It holds ordering and
 * weight values, optional curriculum ids, audit dates and users, and three child collections of
 * Quiz, RegistroNotaDetalleGen and Tarea items.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public partial class CriterioNota
    {
        /// <summary>
        /// Starts each child collection as an empty HashSet, so items can be added without a null
        /// check. Any caller can still replace a collection through its setter.
        /// </summary>
        public CriterioNota()
        {
            this.Quiz = new HashSet<Quiz>();
            this.RegistroNotaDetalleGen = new HashSet<RegistroNotaDetalleGen>();
            this.Tarea = new HashSet<Tarea>();
        }
    
        public int CriterioID { get; set; }
        public int RegistroNotasID { get; set; }
        /// <summary>
        /// UnidadID is a required byte (0–255), while OrdenID and both weights are nullable bytes,
        /// where null means no value was set.
        /// </summary>
        public byte UnidadID { get; set; }
        public Nullable<byte> OrdenID { get; set; }
        public string DescripcionCriterio { get; set; }
        public Nullable<byte> PesoCriterio { get; set; }
        public string TipoCriterioID { get; set; }
        public Nullable<byte> PesoTipoCriterio { get; set; }
        public Nullable<System.DateTime> FechaProgramada { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<int> CompetenciaID { get; set; }
        public Nullable<int> CapacidadID { get; set; }
        public Nullable<int> IndicadorID { get; set; }
        public Nullable<short> InstrumentoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// Stays null until assigned, because the constructor sets only the collections. Being
        /// virtual, it and the collections can be overridden by a derived type.
        /// </summary>
        public virtual RegistroNota RegistroNota { get; set; }
        public virtual ICollection<Quiz> Quiz { get; set; }
        public virtual ICollection<RegistroNotaDetalleGen> RegistroNotaDetalleGen { get; set; }
        public virtual ICollection<Tarea> Tarea { get; set; }
    }
}
