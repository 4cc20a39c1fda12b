/*
 * Holds per-student debt values with career, shift and section details, all as settable properties
 * without logic.
 */
using System;

namespace TalreNia
{
    public class uspGetDeudasAcademicas_Result
    {
        public Nullable<short> CarreraID { get; set; }
        public string NombreCarrera { get; set; }
        public Nullable<byte> SemestreID { get; set; }
        public Nullable<byte> TurnoID { get; set; }
        public string NombreTurno { get; set; }
        public string SeccionID { get; set; }
        public Nullable<int> AlumnoID { get; set; }
        public string NombresApllidosAlumno { get; set; }
        public string MonedaID { get; set; }
        public Nullable<decimal> MontoCuota { get; set; }
        public Nullable<decimal> MontoPagado { get; set; }
        public Nullable<decimal> Deuda { get; set; }
        /// <summary>
        /// Porcentaje is a plain decimal, unlike the nullable amounts above, so it never holds null
        /// and reads 0 when unset.
        /// </summary>
        public decimal Porcentaje { get; set; }
    }
}
