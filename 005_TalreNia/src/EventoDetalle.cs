/*
 * Records how one person relates to one event: whether it was seen, hidden or applied to, when,
 * with a comment and an optional payment declaration id; the nullable flags keep null distinct
 * from false.
 */
using System;

namespace TalreNia {
    public partial class EventoDetalle {
        public int EventoDetalleID { get; set; }
        public Nullable<int> EventoID { get; set; }
        public string TipoPersonaID { get; set; }
        public Nullable<int> PersonaID { get; set; }
        public Nullable<bool> Visualizado { get; set; }
        public Nullable<bool> NoVolverAMostrar { get; set; }
        public Nullable<bool> Postular { get; set; }
        public Nullable<System.DateTime> FechaPostulacion { get; set; }
        public string ComentarioPersona { get; set; }
        public Nullable<int> DeclaracionPagoID { get; set; }
    
        public virtual Evento Evento { get; set; }
    }
}
