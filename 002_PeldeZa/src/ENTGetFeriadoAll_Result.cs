/*
 * Plain data holder with no logic. FechaFeriado is nullable, while HoraInicio and HoraFin are
 * non-nullable TimeSpans that read as zero until assigned.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFeriadoAll_Result
    {
        public int Anio { get; set; }
        public string NombreMes { get; set; }
        public DateTime? FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
    }
}
