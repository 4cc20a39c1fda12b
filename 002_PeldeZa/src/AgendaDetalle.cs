/*
 * Property-only record for a detail entry under an agenda. It links to the agenda both through the
 * AgendaID key and through an Agenda object reference, and it carries creation and last-change
 * audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class AgendaDetalle
    {
        public AgendaDetalle() { }
        //-------------------------- Idices ----------------------------------------------------------------------------
        public Int32 AgendaDetalleID { get; set; }
        public Int32 AgendaID { get; set; }
        public Byte SemanaID { get; set; }
        /// <summary>
        /// The start and end dates are nullable, so a detail can exist without a date range.
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        /// <summary>
        /// As a Byte, CantHoras can only hold 0 to 255.
        /// </summary>
        public Byte CantHoras { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
        //------------------------------ Relacionales-------------------------------------------------------------------
        public Agenda Agenda { get; set; }
    }
}
