/*
 * Plain settable properties for a policy, with no methods: its number, insurer, state and an
 * optional date range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class uspGetPolizaSeguro
    {
        /// <summary>
        /// PolizaID is a short here, the same type as PolizaID in uspGetPolizaAlumno.
        /// </summary>
        public short PolizaID { get; set; }
        public string AseguradoraID { get; set; }
        public string NroPoliza { get; set; }
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string NombreAseguradora { get; set; }
        public string EstadoID { get; set; }
    }
}
