/*
 * Pairs a nullable date with a string state and has no behavior.
 */
using System;

namespace TalreNia
{
    public class uspGetFechaCaja_Result
    {
        public Nullable<DateTime> Fecha { get; set; }
        public string EstadoID { get; set; }
    }
}
