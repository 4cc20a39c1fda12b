/*
 * Pairs an entry ID with an optional FechaAlta date.
 */
using System;

namespace PeldeZa
{
    public class ENTGetVerificarDocumentoIngreso_Result
    {
        public int IngresoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
    }
}
