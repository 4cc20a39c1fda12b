/*
 * Mutable get/set holder with no logic, identified by PracticaCampoDetalleID and pointing to its
 * parent through PracticaCampoID. Unset numbers default to 0 and AsistioSN to false.
 */
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPracticaCampoDetalle
    {
        public int PracticaCampoDetalleID { get; set; }

        public int PracticaCampoID { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        public byte SemestreID { get; set; }

        public byte TurnoID { get; set; }

        public string SeccionID { get; set; }

        public int AlumnoID { get; set; }

        public string TicketNro { get; set; }

        public byte NroSecuencia { get; set; }

        /// <summary>
        /// Nota is decimal, so grades keep exact decimal fractions with no binary rounding.
        /// </summary>
        public decimal Nota { get; set; }

        public byte Orden { get; set; }

        public string NombresCompletosAlumno { get; set; }

        public bool AsistioSN { get; set; }
    }
}
