/*
 * Plain data holder with no logic: the properties of ENTGetFeriadoAll_Result minus Anio and
 * NombreMes, with FechaFeriado nullable.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFeriadoXAnio_Result
    {
        public DateTime? FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        public TimeSpan HoraInicio { get; set; }
        public TimeSpan HoraFin { get; set; }
    }
}
