/*
 * Holds one record of an identifier, a name and an optional count as settable auto-properties with
 * no logic.
 */
using System;

namespace TalreNia
{
    public class uspGetUnificarArticulosValidacion_Result
    {

        public int RecetaID { get; set; }
        public string NombreReceta { get; set; }
        public Nullable<int> Cantidad { get; set; }

    }
}
