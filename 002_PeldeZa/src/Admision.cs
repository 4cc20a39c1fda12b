/*
 * Holds one admission entry for a period, with a reference to its Periodo and two lists of related
 * AdmisionPostulante and PostulanteDocumento rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class Admision
    {
        public short AdmisionID { get; set; }
        public short PeriodoID { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Start and end dates may be null, unlike FechaAlta and FechaUltMod, which fall back to
        /// DateTime.MinValue when not set.
        /// </summary>
        public Nullable<System.DateTime> FechaInicio { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public string EstadoID { get; set; }
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
        public Periodo Periodo { get; set; }
        public List<AdmisionPostulante> AdmisionPostulante { get; set; }
        public List<PostulanteDocumento> PostulanteDocumento { get; set; }
        /// <summary>
        /// Creates both lists empty so callers can add rows straight away, while Periodo stays null
        /// until it is assigned.
        /// </summary>
        public Admision()
        {
            this.AdmisionPostulante = new List<AdmisionPostulante>();
            this.PostulanteDocumento = new List<PostulanteDocumento>();
        }
    }
}
