/*
 * Plain property container with no logic: two int keys, a modification time with the
 * PersonaIDModificacion who made it, free-text fields, and SucursalID and EmpresaID.
 */
using System;

namespace PeldeZa
{
    public class ENTAgendaDetalleDiaLog
    {
        public ENTAgendaDetalleDiaLog()
        {

        }

        /// <summary>
        /// Independent of AgendaDetalleDiaID; nothing here links the two keys.
        /// </summary>
        public int AgendaDetalleDiaIDLog { get; set; }
        public int AgendaDetalleDiaID { get; set; }
        public DateTime FechaModificacion { get; set; }
        public int PersonaIDModificacion { get; set; }
        public string ConfirmadoSN { get; set; }
        public string Referencia { get; set; }
        public string Observaciones { get; set; }
        public string AulaID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
