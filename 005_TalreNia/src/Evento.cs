/*
 * Holds one event or posting with its text, file links, date span, optional job and price details,
 * and the detail rows of the people linked to it. The class has no behaviour and only groups these
 * values.
 */
using System;
using System.Collections.Generic;

namespace TalreNia {
    public partial class Evento {
        public Evento() {
            // Starts the detail collection empty so rows can be added to a new event without a
            // null check.
            this.EventoDetalle = new HashSet<EventoDetalle>();
        }

        public int EventoID { get; set; }
        public string TipoEventoID { get; set; }
        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        public string UrlArchivoMini { get; set; }
        public string UrlArchivoFull { get; set; }
        /// <summary>
        /// Unlike most dates in these classes, the start and end dates are not nullable and read
        /// DateTime.MinValue until set.
        /// </summary>
        public System.DateTime FechaInicio { get; set; }
        public System.DateTime FechaFin { get; set; }
        public Nullable<int> ProveedorClienteID { get; set; }
        public string Cargo { get; set; }
        public string Horario { get; set; }
        public Nullable<decimal> Sueldo { get; set; }
        public Nullable<bool> BotonInteres { get; set; }
        public Nullable<bool> SubirVoucherPago { get; set; }
        public Nullable<decimal> PrecioEvento { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public string EmpresaID { get; set; }
    
        public virtual ICollection<EventoDetalle> EventoDetalle { get; set; }
    }
}
