/*
 * Data class whose constructor creates both collection properties, so a new instance starts with
 * empty lists rather than null ones.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Turno
    {
        // Constructor de clase
        public Turno()
        {
            this.Matricula = new List<Matricula>();
            this.PlanEstudios = new List<PlanEstudios>();
        }

        public byte TurnoID { get; set; }
        public string NombreTurno { get; set; }
        /// <summary>
        /// Start and end times are stored as full DateTime values, and no check keeps the start
        /// before the end.
        /// </summary>
        public DateTime HoraInicio { get; set; }
        public DateTime HoraFin { get; set; }
        public string EstadoID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public List<Matricula> Matricula { get; set; }
        public List<PlanEstudios> PlanEstudios { get; set; }
    }
}
