/*
 * Carries one NovedadID record as public get/set auto-properties with no logic or checks. It has
 * no CuerpoNovedad field; uspGetNovedadCuerpo_Result pairs that with NovedadID.
 */
using System;

namespace TalreNia
{
    
    public class uspGetNovedadAll_Result
    {
        public int NovedadID { get; set; }

        public string TipoID { get; set; }

        public string AplicativoDestinoID { get; set; }

        public string DescriTipoAplicativo { get; set; }

        /// <summary>
        /// Unlike NovedadID, the person ids are Nullable, so an absent id stays null rather than
        /// reading 0; check HasValue before use.
        /// </summary>
        public Nullable<int> PersonaIDOrigen { get; set; }

        public Nullable<int> PersonaIDDestino { get; set; }

        public string Titulo { get; set; }

        public string UrlNovedad { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }

        public Nullable<System.DateTime> FechaFin { get; set; }

        public string EstadoID { get; set; }

        public string NombresCompletosPersonaOrigen { get; set; }

        public string NombresCompletosPersonaDestino { get; set; }
    }
}
