/*
 * Holds an agenda for one period with a week count and a list of AgendaDetalle rows, which the
 * constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace PeldeZa
{
    public class Agenda
    {
        public int AgendaID { get; set; }
        public short PeriodoID { get; set; }
        public byte CantSemanas { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        /// <summary>
        /// User ids are strings here, while Admision and AdmisionPostulante store them as int.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public List<AgendaDetalle> AgendaDetalle { get; set; }
        public Agenda()
        {
            this.AgendaDetalle = new List<AgendaDetalle>();
        }
    }
}
