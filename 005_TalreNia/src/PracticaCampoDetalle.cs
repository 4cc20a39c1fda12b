/*
 * Holds one PracticaCampoDetalle record with nullable PracticaCampoID and AlumnoID values and
 * references to a PracticaCampo and an Alumno object. Nothing here keeps each ID in step with its
 * reference.
 */
namespace TalreNia
{
    using System;
    using PeldeZa;
    
    public partial class PracticaCampoDetalle
    {
        public int PracticaCampoDetalleID { get; set; }
        public Nullable<int> PracticaCampoID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string TicketNro { get; set; }
        public Nullable<decimal> Nota { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        /// <summary>
        /// AsistioSN is a nullable bool, so it has three states: true, false, or unset.
        /// </summary>
        public Nullable<bool> AsistioSN { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Alumno Alumno { get; set; }
        public virtual PracticaCampo PracticaCampo { get; set; }
    }
}
