/*
 * Describes a Carrera record: its key, codes, names, authorization data, small byte-sized counts,
 * audit fields and owning Sucursal and Empresa, plus ten collections of related records. The
 * constructor fills every collection with an empty HashSet before any caller touches them, so a
 * new instance can take related items straight away.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    using PeldeZa;
    
    public partial class Carrera
    {
        /// <summary>
        /// Assigning each collection here means a freshly built Carrera never holds a null
        /// collection. The public setters can still replace any of them later, including with null.
        /// </summary>
        public Carrera()
        {
            this.AlumnoCarrera = new HashSet<AlumnoCarrera>();
            this.AlumnoCarreraDocumento = new HashSet<AlumnoCarreraDocumento>();
            this.AlumnoCertificado = new HashSet<AlumnoCertificado>();
            this.CarreraDetalleUnidad = new HashSet<CarreraDetalleUnidad>();
            this.PlantillaPlanPagoDetalle = new HashSet<PlantillaPlanPagoDetalle>();
            this.GrupoCarrera = new HashSet<GrupoCarrera>();
            this.Matricula = new HashSet<Matricula>();
            this.NominaEgresados = new HashSet<NominaEgresados>();
            this.Pensun = new HashSet<Pensun>();
            this.PlanEstudios = new HashSet<PlanEstudios>();
        }
    
        public short CarreraID { get; set; }
        public string CodigoCarrera { get; set; }
        public string NombreCarrera { get; set; }
        public string NombreAbreviado { get; set; }
        public string TipoCarreraID { get; set; }
        public string TipoPlanID { get; set; }
        public string NroAutCarrera { get; set; }
        public Nullable<System.DateTime> FechaAutCarrera { get; set; }
        /// <summary>
        /// CantUnidadesXDefecto and CantPerXGrupoPedido are nullable bytes, so any value that is
        /// set lies between 0 and 255, and a larger count cannot be stored.
        /// </summary>
        public Nullable<byte> CantUnidadesXDefecto { get; set; }
        public Nullable<byte> CantPerXGrupoPedido { get; set; }
        public string TipoGestionID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        /// <summary>
        /// Each collection is declared as ICollection but starts as a HashSet, so adding an item
        /// that is already present, judged by the element type's equality, leaves the set
        /// unchanged.
        /// </summary>
        public virtual ICollection<AlumnoCarrera> AlumnoCarrera { get; set; }
        public virtual ICollection<AlumnoCarreraDocumento> AlumnoCarreraDocumento { get; set; }
        public virtual ICollection<AlumnoCertificado> AlumnoCertificado { get; set; }
        public virtual ICollection<CarreraDetalleUnidad> CarreraDetalleUnidad { get; set; }
        public virtual ICollection<PlantillaPlanPagoDetalle> PlantillaPlanPagoDetalle { get; set; }
        public virtual ICollection<GrupoCarrera> GrupoCarrera { get; set; }
        public virtual ICollection<Matricula> Matricula { get; set; }
        public virtual ICollection<NominaEgresados> NominaEgresados { get; set; }
        public virtual ICollection<Pensun> Pensun { get; set; }
        public virtual ICollection<PlanEstudios> PlanEstudios { get; set; }
    }
}
