/*
 * Holds one payment row as auto-properties. All eight members also appear, with the same types, in
 * uspGetPagosAlumno_Result, which adds the ids and reference fields.
 */
using System;

namespace TalreNia
{
    
    public class uspGetPagosAlumnoTopUltimos_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }

        public string DescripcionDocumento { get; set; }

        public Nullable<byte> TipoTasaID { get; set; }

        public string SerieDoc { get; set; }

        public string NumeroDoc { get; set; }

        public string Glosa { get; set; }

        public Nullable<decimal> MontoPagado { get; set; }

        public string DescripcionPago { get; set; }
    }
}
