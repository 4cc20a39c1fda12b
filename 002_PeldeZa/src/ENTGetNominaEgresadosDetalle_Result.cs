/*
 * Plain data holder made only of auto-implemented get/set properties with no logic, so every value
 * is whatever the caller assigns.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetNominaEgresadosDetalle_Result
    {
        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public int AlumnoID { get; set; }
        public string NroDocumento { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// Nullable, so a missing date stays null, while the non-nullable numeric and bool
        /// properties default to 0 or false when never set.
        /// </summary>
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string NombreCarrera { get; set; }
        public short CarreraID { get; set; }
        public Nullable<System.DateTime> FechaEgresado { get; set; }
        public short CantAlumnos { get; set; }
        public int NominaEgresadosDetalleID { get; set; }
        public bool VisualizarSN { get; set; }
        public string AlumnoAdicional { get; set; }
        public string Email { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
    }
}
