/*
 * Holds one record as settable properties with no logic. NominaEgresadosID, AlumnoID and
 * NominaEgresadosDetalleID are plain ints and read 0 when unset; the date, short and bool members
 * are Nullable and may be null.
 */
using System;

namespace TalreNia
{
    public class uspGetNominaEgresadosDetalle_Result
    {
        public int NominaEgresadosID { get; set; }
        public string CodigoGrupo { get; set; }
        public int AlumnoID { get; set; }
        public string NroDocumento { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public string Sexo { get; set; }
        public Nullable<System.DateTime> FechaNacimiento { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<short> CarreraID { get; set; }
        public Nullable<System.DateTime> FechaEgresado { get; set; }
        /// <summary>
        /// CantAlumnos is a short, so a count must stay between -32768 and 32767.
        /// </summary>
        public Nullable<short> CantAlumnos { get; set; }
        public int NominaEgresadosDetalleID { get; set; }
        public Nullable<bool> VisualizarSN { get; set; }
        public string AlumnoAdicional { get; set; }
        public string Email { get; set; }
        public string TelefonoFijo { get; set; }
        public string TelefonoMovil { get; set; }
    }
}
