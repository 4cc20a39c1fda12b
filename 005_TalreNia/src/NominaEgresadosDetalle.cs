/*
 * Holds one row that belongs to a NominaEgresados. It is linked both by the nullable
 * NominaEgresadosID key and by the NominaEgresados reference, and it also carries an optional
 * Alumno reference.
 */
using System;
using PeldeZa;

namespace TalreNia
{
    public class NominaEgresadosDetalle
    {
        public int NominaEgresadosDetalleID { get; set; }
        public Nullable<int> NominaEgresadosID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string AlumnoAdicional { get; set; }
        /// <summary>
        /// This is nullable, so besides true and false it can hold no value, and callers must
        /// handle null on its own.
        /// </summary>
        public Nullable<bool> VisualizarSN { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }

        public virtual Alumno Alumno { get; set; }
        public virtual NominaEgresados NominaEgresados { get; set; }
    }
}
