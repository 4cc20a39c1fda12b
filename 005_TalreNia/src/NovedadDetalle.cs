/*
 * Holds one row tied to a Novedad by both the nullable NovedadID key and the Novedad reference,
 * along with three nullable flags and a nullable FechaVisualizado.
 */
using System;

namespace TalreNia
{
    public class NovedadDetalle
    {
        public int NovedadDetalleID { get; set; }
        public Nullable<int> NovedadID { get; set; }
        public Nullable<System.DateTime> FechaVisualizado { get; set; }
        public string TipoPersonaIDDestino { get; set; }
        public Nullable<int> PersonaIDDestino { get; set; }
        public Nullable<bool> Revisado { get; set; }
        public Nullable<bool> NoMostrar { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual Novedad Novedad { get; set; }
    }
}
