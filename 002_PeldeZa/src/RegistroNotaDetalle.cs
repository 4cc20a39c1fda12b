/*
 * Holds one student's grade data as a mutable property bag: NP1 to NP13 followed by NPP, NC1 to
 * NC13 followed by NPC, then NPA, EXU, NTE, NPR and NPU, all decimals. It also carries audit
 * stamps, branch and company keys, and a reference to the related Alumno. No member computes or
 * checks anything, so a value such as NPP or NPC is only what the caller stores.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaDetalle
    {
        public int RegistroNotasDetalleID
        { get; set; }
        public int RegistroNotasID
        { get; set; }
        public int AlumnoID
        { get; set; }
        /// <summary>
        /// Every decimal score starts at 0 on a new instance, so an unset score cannot be told
        /// apart from a stored zero.
        /// </summary>
        public decimal NP1
        { get; set; }
        public decimal NP2
        { get; set; }
        public decimal NP3
        { get; set; }
        public decimal NP4
        { get; set; }
        public decimal NP5
        { get; set; }
        public decimal NP6
        { get; set; }
        public decimal NP7
        { get; set; }
        public decimal NP8
        { get; set; }
        public decimal NP9
        { get; set; }
        public decimal NP10
        { get; set; }
        public decimal NP11
        { get; set; }
        public decimal NP12
        { get; set; }
        public decimal NP13
        { get; set; }
        public decimal NPP
        { get; set; }
        public decimal NC1
        { get; set; }
        public decimal NC2
        { get; set; }
        public decimal NC3
        { get; set; }
        public decimal NC4
        { get; set; }
        public decimal NC5
        { get; set; }
        public decimal NC6
        { get; set; }
        public decimal NC7
        { get; set; }
        public decimal NC8
        { get; set; }
        public decimal NC9
        { get; set; }
        public decimal NC10
        { get; set; }
        public decimal NC11
        { get; set; }
        public decimal NC12
        { get; set; }
        public decimal NC13
        { get; set; }
        public decimal NPC
        { get; set; }
        public decimal NPA
        { get; set; }
        public decimal EXU
        { get; set; }
        public decimal NTE
        { get; set; }
        public decimal NPR
        { get; set; }
        public decimal NPU
        { get; set; }
        /// <summary>
        /// FechaAlta and FechaUltMod default to DateTime.MinValue when not assigned, and nothing
        /// here keeps FechaUltMod at or after FechaAlta.
        /// </summary>
        public System.DateTime FechaAlta
        { get; set; }
        public System.DateTime FechaUltMod
        { get; set; }
        public string UsuarioAltaID
        { get; set; }
        public string UsuarioModID
        { get; set; }
        public short SucursalID
        { get; set; }
        public string EmpresaID
        { get; set; }
        /// <summary>
        /// No code here ties Alumno to AlumnoID, so setting one leaves the other unchanged and the
        /// caller must keep them consistent.
        /// </summary>
        public Alumno Alumno
        {
            get;
            set;
        }
    }
}
