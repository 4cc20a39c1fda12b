/*
 * Holds one detail row. It points back to its header through NominaEgresadosID and to a student
 * through both AlumnoID and the Alumno reference.
 */
using System;

namespace PeldeZa
{
    public class NominaEgresadosDetalle
    {
        public int NominaEgresadosDetalleID { get; set; }
        public int NominaEgresadosID { get; set; }
        public int AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        public bool VisualizarSN { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        /// <summary>
        /// Alumno stays null until it is assigned and is not filled from AlumnoID here.
        /// </summary>
        public Alumno Alumno { get; set; }
    }
}
