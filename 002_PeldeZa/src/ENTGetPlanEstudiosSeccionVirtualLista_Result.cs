/*
 * Plain data holder carrying identifiers, alias and a student count for one virtual section, with
 * settable auto-properties and no logic.
 */
using System;
using System.Runtime.CompilerServices;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosSeccionVirtualLista_Result
    {
        public int PlanEstudiosSeccionVirtualID { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public Int16 MateriaID { get; set; }
        public string SeccionID { get; set; }        
        public string SeccionVirtualID { get; set; }
        public string AliasSeccionVirtual { get; set; }
        /// <summary>
        /// Byte limits the count to 0..255.
        /// </summary>
        public Byte CantAlumnos { get; set; }
    }
}
