/*
 * Holds a header record with its detail rows in the NominaEgresadosDetalle list, plus a Carrera
 * reference and plain key and audit fields.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class NominaEgresados
    {
        /// <summary>
        /// The constructor starts the detail list empty so rows can be added at once, though the
        /// setter can still replace the list with null. CantAlumnos is stored on its own and is not
        /// taken from the list count.
        /// </summary>
        public NominaEgresados()
        {
            NominaEgresadosDetalle = new List<NominaEgresadosDetalle>();
        }

        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public short CarreraID { get; set; }
        public DateTime? FechaEgresado { get; set; }
        public short CantAlumnos { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public Carrera Carrera { get; set; }
        public List<NominaEgresadosDetalle> NominaEgresadosDetalle { get; set; }
    }
}
