/*
 * Plain data holder with no logic, like ENTGetFeriadoXAnio_Result but without the HoraInicio and
 * HoraFin times.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;

namespace PeldeZa
{
    public class ENTGetFeriadoXFecha_Result
    {
        public DateTime? FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
    }
}
