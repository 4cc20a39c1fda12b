/*
 * Holds one row laid out flat, with one amount in each fixed, numbered property instead of a
 * collection. Any code that reads it must name each property to get at every amount.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TalreNia
{
    public class uspGetPlanPagoProyectado_Result
    {
        public int? AlumnoID { get; set; }

        public string CodigoAlumno { get; set; }

        public byte? SemestreID { get; set; }

        public string NombreCarrera { get; set; }

        public string NombreTurno { get; set; }

        public string SeccionID { get; set; }

        public string NombresAlumno { get; set; }

        /// <summary>
        /// This property and CUO1 through CUO12 make thirteen positional amounts. Each is null when
        /// the row carries no value for that position. Adding a thirteenth installment means adding
        /// a property, because nothing loops over them.
        /// </summary>
        public decimal? MAT1 { get; set; }

        public decimal? CUO1 { get; set; }

        public decimal? CUO2 { get; set; }

        public decimal? CUO3 { get; set; }

        public decimal? CUO4 { get; set; }

        public decimal? CUO5 { get; set; }

        public decimal? CUO6 { get; set; }

        public decimal? CUO7 { get; set; }

        public decimal? CUO8 { get; set; }

        public decimal? CUO9 { get; set; }

        public decimal? CUO10 { get; set; }

        public decimal? CUO11 { get; set; }

        public decimal? CUO12 { get; set; }

    }
}
