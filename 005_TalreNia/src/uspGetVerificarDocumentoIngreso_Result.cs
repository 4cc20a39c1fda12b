/*
 * Holds one record of an identifier and an optional date as settable auto-properties.
 */
using System;

namespace TalreNia
{
    public class uspGetVerificarDocumentoIngreso_Result
    {

        public int IngresoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }

    }
}
