/*
 * Plain data holder with no logic, carrying the same six properties with the same types as
 * ENTGetFeriadoXAnio_Result.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFeriadoXRangoFechas_Result
    {
        public DateTime? FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
    }
}
