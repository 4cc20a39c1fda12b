/*
 * Holds one turno with its name, nullable HoraInicio and HoraFin, and a state, plus collections of
 * related Matricula and PlanEstudios.
 */
namespace TalreNia
{
    using System;
    using System.Collections.Generic;
    
    public class Turno
    {
        /// <summary>
        /// Starting both collections as empty HashSets lets callers add items straight away without
        /// checking for null.
        /// </summary>
        public Turno()
        {
            this.Matricula = new HashSet<Matricula>();
            this.PlanEstudios = new HashSet<PlanEstudios>();
        }
    
        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public Nullable<System.DateTime> HoraInicio { get; set; }
        public Nullable<System.DateTime> HoraFin { get; set; }
        public string EstadoID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<Matricula> Matricula { get; set; }
        public virtual ICollection<PlanEstudios> PlanEstudios { get; set; }
    }
}
