/*
 * Declares the same eight property names and types as
 * ENTGetPlanEstudiosSeccionVirtualLista_Result, with no behaviour; being a separate type, neither
 * converts implicitly to the other.
 */
using System;
using System.Runtime.CompilerServices;

namespace PeldeZa
{
    public class ENTGetPlanEstudiosSeccionVirtual_Result
    {
        public int PlanEstudiosSeccionVirtualID { get; set; }
        public int PlanEstudiosID { get; set; }
        public int PlanEstudiosDetalleID { get; set; }
        public Int16 MateriaID { get; set; }
        public string SeccionID { get; set; }        
        public string SeccionVirtualID { get; set; }
        public string AliasSeccionVirtual { get; set; }
        public Byte CantAlumnos { get; set; }
    }
}
