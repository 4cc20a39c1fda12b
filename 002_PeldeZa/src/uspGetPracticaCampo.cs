/*
 * Mutable holder made only of public get/set auto-properties, with no logic or checks. It puts
 * ids, hours, amounts, display names and per-student values such as AlumnoID, Nota and AsistioSN
 * side by side in one flat shape. PracticaCampoID, PeriodoID, CarreraID, SemestreID, TurnoID,
 * SeccionID, AlumnoID, TicketNro, NroSecuencia, Nota, Orden, NombresCompletosAlumno and AsistioSN
 * have the same names and types as in uspGetPracticaCampoDetalle, so values can be copied across
 * one property at a time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class uspGetPracticaCampo
    {
        public int PracticaCampoID { get; set; }

        /// <summary>
        /// Fecha is the only nullable member here. Unset value-type properties fall back to 0,
        /// false or TimeSpan.Zero, and unset strings stay null.
        /// </summary>
        public System.Nullable<System.DateTime> Fecha { get; set; }

        public short PeriodoID { get; set; }

        public short CarreraID { get; set; }

        /// <summary>
        /// SemestreID, TurnoID, MaquinariaID, TipoActividadID, NroSecuencia and Orden are byte, so
        /// they hold only 0 to 255.
        /// </summary>
        public byte SemestreID { get; set; }

        public byte TurnoID { get; set; }

        public string SeccionID { get; set; }

        public int ClienteProveedorID { get; set; }

        public byte MaquinariaID { get; set; }

        public byte TipoActividadID { get; set; }

        public int DocenteID { get; set; }

        public string LugarPractica { get; set; }

        public byte NroSecuencia { get; set; }

        public decimal TotalHorasProg { get; set; }

        public decimal TotalHorasReal { get; set; }

        /// <summary>
        /// HoraInicio and HoraFin are TimeSpan here, while uspGetProgramacionCurricularDocente uses
        /// DateTime for them, so mapping between the two needs an explicit conversion.
        /// </summary>
        public System.TimeSpan HoraInicio { get; set; }

        public System.TimeSpan HoraFin { get; set; }

        public decimal MontoXHora { get; set; }

        /// <summary>
        /// TotalAPagar is stored, not computed from MontoXHora and the hour totals, so nothing here
        /// keeps these values consistent.
        /// </summary>
        public decimal TotalAPagar { get; set; }

        public string Observacion { get; set; }

        public string EstadoID { get; set; }

        public string DescriTipoActividad { get; set; }

        public string NombrePeriodo { get; set; }

        public string NombreCarrera { get; set; }

        public string NombreTurno { get; set; }

        public string NombresCompletosDocente { get; set; }

        public string NombreEmpresa { get; set; }

        public string DescriEstado { get; set; }

        public string AliasSeccion { get; set; }

        public string TituloModulo { get; set; }

        public int AlumnoID { get; set; }

        public string TicketNro { get; set; }

        public decimal Nota { get; set; }

        public byte Orden { get; set; }

        public string NombresCompletosAlumno { get; set; }

        public bool AsistioSN { get; set; }

        public string NombreMaquina { get; set; }

        public string DescriMarca { get; set; }

        public string DescriModelo { get; set; }

        public decimal Promedio { get; set; }
    }
}
