/*
 * Holds one row of a study plan, tied to a Pensun by its non-nullable short PensunID and a Pensun
 * navigation property, and to a Materia. Its prerequisite collection starts empty in the
 * constructor, so it can be filled on a new instance.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;

    public class PensunDetalle
    {
        public int PensunDetalleID { get; set; }
        public short PensunID { get; set; }
        public short? SemestreID { get; set; }
        public short? MateriaID { get; set; }
        /// <summary>
        /// Holds a single prerequisite ID alongside the MateriaPrerrequisito collection; the class
        /// does not keep the two consistent.
        /// </summary>
        public short? MateriaPreRequisitoID { get; set; }
        public short? MateriaTitularID { get; set; }
        public decimal? PorcenMateria { get; set; }
        public DateTime? FechaAlta { get; set; }
        public DateTime? FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public decimal? Creditos { get; set; }
        /// <summary>
        /// A byte?, so a set order ranges from 0 to 255.
        /// </summary>
        public byte? Orden { get; set; }
        public string Mencion { get; set; }
        public short? SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Materia Materia { get; set; }
        public virtual ICollection<MateriaPrerrequisito> MateriaPrerrequisito { get; set; }
        public virtual Pensun Pensun { get; set; }

        public PensunDetalle()
        {
            this.MateriaPrerrequisito = new HashSet<MateriaPrerrequisito>();
        }
    }
}
