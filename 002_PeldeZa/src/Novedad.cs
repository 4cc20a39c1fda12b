/*
 * Holds a header record and its NovedadDetalle rows. Each detail row carries both a NovedadID and
 * a Novedad reference back to this header.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Novedad
    {
        /// <summary>
        /// The list starts empty, so callers can add details without checking for null first.
        /// </summary>
        public Novedad()
        {
            NovedadDetalle = new List<NovedadDetalle>();
        }

        public int NovedadID { get; set; }
        public string AplicativoDestinoID { get; set; }
        public string TipoID { get; set; }
        public int PersonaIDOrigen { get; set; }
        public int PersonaIDDestino { get; set; }
        public string Titulo { get; set; }
        public string CuerpoNovedad { get; set; }
        public string UrlNovedad { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// The audit user fields are int here, while the other classes in these files that have
        /// them use string.
        /// </summary>
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public string EmpresaID { get; set; }

        public List<NovedadDetalle> NovedadDetalle { get; set; }
    }
}
