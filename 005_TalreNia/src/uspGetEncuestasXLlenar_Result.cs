/*
 * Plain get/set row of four values. EncuestaID reads as 0 when unset, and FechaComienzo may be
 * null.
 */
using System;

namespace TalreNia
{
    public class uspGetEncuestasXLlenar_Result
    {
        public int EncuestaID { get; set; }
        public string NombreEncuesta { get; set; }
        public Nullable<DateTime> FechaComienzo { get; set; }
        public string EstadoID { get; set; }
    }
}
