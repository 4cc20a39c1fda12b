/*
 * Carries four values, an identifier, two dates and a status string, and any of them may be null.
 */
using System;

namespace TalreNia
{
    public class uspGetDespachosXFecha_Result
    {
        public Nullable<int> DespachoID { get; set; }
        public Nullable<System.DateTime> FechaProceso { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public string EstadoID { get; set; }
    }
}
