/*
 * Holds one record with text fields, a FechaInicio and FechaFin pair, and a set of NovedadDetalle
 * rows. The constructor creates that set empty so rows can be added straight away.
 */
using System;
using System.Collections.Generic;

namespace TalreNia
{
    public class Novedad
    {
        public Novedad()
        {
            this.NovedadDetalle = new HashSet<NovedadDetalle>();
        }
    
        public int NovedadID { get; set; }
        public string AplicativoDestinoID { get; set; }
        public string TipoID { get; set; }
        public Nullable<int> PersonaIDOrigen { get; set; }
        public Nullable<int> PersonaIDDestino { get; set; }
        public string Titulo { get; set; }
        public string CuerpoNovedad { get; set; }
        public string UrlNovedad { get; set; }
        /// <summary>
        /// Both dates are nullable, and nothing here compares FechaInicio with FechaFin.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        /// <summary>
        /// The user fields here are nullable ints, while the other records in this namespace store
        /// user IDs as strings.
        /// </summary>
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<NovedadDetalle> NovedadDetalle { get; set; }
    }
}
