/*
 * Property-only record of a change to a daily session entry, keyed by its own log ID and pointing
 * back through AgendaDetalleDiaID. It stores when the change happened and which person key made
 * it. It repeats the ConfirmadoSN, Referencia and Observaciones fields of AgendaDetalleDia, plus a
 * room key.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class AgendaDetalleDiaLog
    {
        public AgendaDetalleDiaLog() { }
        //-------------------------- Idices ----------------------------------------------------------------------------
        public Int32 AgendaDetalleDiaIDLog { get; set; }
        public Int32 AgendaDetalleDiaID { get; set; }
        public DateTime FechaModificacion { get; set; }
        public Int32 PersonaIDModificacion { get; set; }
        //---------------------------- Normales ----------------------------------------------------------------------
        public String ConfirmadoSN { get; set; }
        public String Referencia { get; set; }
        public String Observaciones { get; set; }
        /// <summary>
        /// The room key is text here, whereas AgendaDetalleDia holds AulaID as Int16.
        /// </summary>
        public String AulaID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
    }
}
