/*
 * Holds one record as mutable auto-properties with no logic. It links to other rows only through
 * key values such as PeriodoID, CarreraID, MateriaID and AlumnoID.
 */
using System;

namespace PeldeZa
{
    public class NominaAcademica
    {
        public int RegNominaID { get; set; }
        public short PeriodoID { get; set; }
        public byte SemestreID { get; set; }
        public short CarreraID { get; set; }
        public short MateriaID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        public bool VisualizarSN { get; set; }
        public string CondicionID { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here checks that FechaFin falls on or after
        /// FechaInicio.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
