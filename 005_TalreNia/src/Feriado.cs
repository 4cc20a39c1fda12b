/*
 * Describes a holiday for one date and session, with a reason and an optional start and end time
 * of day; it has no id property of its own.
 */
using System;

namespace TalreNia {
    public partial class Feriado {
        public System.DateTime FechaFeriado { get; set; }
        public byte SesionID { get; set; }
        public string MotivoFeriado { get; set; }
        public string EstadoSesionID { get; set; }
        public Nullable<System.TimeSpan> HoraInicio { get; set; }
        public Nullable<System.TimeSpan> HoraFin { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
