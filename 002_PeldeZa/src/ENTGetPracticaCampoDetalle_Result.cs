/*
 * Carries one detail record as plain settable auto-properties with no logic of its own, so nothing
 * checks values, nulls or ranges on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetPracticaCampoDetalle_Result
    {
        public int PracticaCampoDetalleID { get; set; }
        public int PracticaCampoID { get; set; }
        public short PeriodoID { get; set; }
        public short CarreraID { get; set; }
        /// <summary>
        /// SemestreID, TurnoID, NroSecuencia and Orden are byte, so each holds only 0 through 255.
        /// </summary>
        public byte SemestreID { get; set; }
        public byte TurnoID { get; set; }
        public string SeccionID { get; set; }
        public int AlumnoID { get; set; }
        public string TicketNro { get; set; }
        public byte NroSecuencia { get; set; }
        public decimal Nota { get; set; }
        public byte Orden { get; set; }
        public string NombresCompletosAlumno { get; set; }
        public bool AsistioSN { get; set; }
        public DateTime FechaHoraPago { get; set; }
    }
}
