/*
 * Holds one option row for a PreguntaID as plain auto-properties, repeating DescripcionPregunta
 * and EmpresaID alongside each option.
 */
using System;

namespace TalreNia
{
    
    public class uspGetOpcionesXPreguntaAll_Result
    {
        public Nullable<int> RespuestaOpcionID { get; set; }

        public int PreguntaID { get; set; }

        public Nullable<int> EncuestaID { get; set; }

        public string DescripcionOpcion { get; set; }

        /// <summary>
        /// As a Nullable&lt;byte&gt;, Puntaje is null or a value from 0 to 255.
        /// </summary>
        public Nullable<byte> Puntaje { get; set; }

        public string EmpresaID { get; set; }

        public string DescripcionPregunta { get; set; }
    }
}
