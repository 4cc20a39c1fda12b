/*
 * Holds one detail row linked to a parent through PlanEstudiosID as a plain property bag. It pairs
 * a primary and an alternate ID with a matching name for each.
 */
using System;

namespace PeldeZa
{
    public class uspGetPlanEstudiosDetalle
    {
        public int PlanEstudiosDetalleID { get; set; }
        public int PlanEstudiosID { get; set; }
        public short MateriaID { get; set; }
        public string NombreMateria { get; set; }
        public string ColorMateria { get; set; }
        public int DocenteID { get; set; }
        /// <summary>
        /// This is a non-nullable int, so when no alternate is set it reads 0, not null.
        /// </summary>
        public int DocenteIDAlt { get; set; }

        public string NombreCompletoPersona { get; set; }
        public string NombreCompletoPersonaAlt { get; set; }

        public short AulaID { get; set; }
        public short HorasSesion { get; set; }
        public short MinutosSesion { get; set; }
        public short HorasSemestre { get; set; }
        public short HorasSemana { get; set; }
        public string EstadoCursoID { get; set; }
        public string MotivoCierreID { get; set; }
        public bool CierreAutomatico { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime FechaCierreGrupo { get; set; }
    }
}
