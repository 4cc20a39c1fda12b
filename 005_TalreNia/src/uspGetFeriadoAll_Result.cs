/*
 * Holds one row of get/set properties. FechaFeriado and SesionID are non-nullable and read as
 * DateTime.MinValue and 0 when unset, while Anio, HoraInicio and HoraFin may be null.
 */
using System;

namespace TalreNia
{
    public class uspGetFeriadoAll_Result
    {
        public Nullable<int> Anio { get; set; }
        public string NombreMes { get; set; }
        public System.DateTime FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        public Nullable<TimeSpan> HoraInicio { get; set; }
        public Nullable<TimeSpan> HoraFin { get; set; }
    }
}
