/*
 * Holds one NovedadID record as get/set auto-properties, carrying CuerpoNovedad inline alongside
 * the title, destination and date fields.
 */
using System;

namespace TalreNia
{
    
    public class uspGetNovedadesPendientes_Result
    {
        public int NovedadID { get; set; }

        public string Titulo { get; set; }

        public string TipoID { get; set; }

        public string UrlNovedad { get; set; }

        public string AplicativoDestinoID { get; set; }

        public Nullable<int> PersonaIDDestino { get; set; }

        public string CuerpoNovedad { get; set; }

        /// <summary>
        /// Both dates are nullable, so a missing start or end stays null.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }

        public Nullable<System.DateTime> FechaFin { get; set; }
    }
}
