/*
 * Holds one payment line as plain auto-properties. FechaPago and MontoTotal are nullable and may
 * be null, so check HasValue before use.
 */
using System;

namespace TalreNia
{
    
    public class uspGetPagoXFecha_Result
    {
        public string NombreProveedor { get; set; }

        public string DecriTipoDocumento { get; set; }

        public string NroDocumento { get; set; }

        public Nullable<System.DateTime> FechaPago { get; set; }
        public string Descripcion { get; set; }

        public Nullable<decimal> MontoTotal { get; set; }
    }
}
