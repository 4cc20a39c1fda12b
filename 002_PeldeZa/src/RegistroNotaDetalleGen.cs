/*
 * Stores one decimal Nota for each pair of student and CriterioID under a RegistroNotasID, with
 * audit fields, branch and company keys and a CriterioNota reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaDetalleGen
    {
        public int RegistroNotasDetalleID
        { get; set; }
        public int RegistroNotasID
        { get; set; }
        public int CriterioID
        { get; set; }
        public int AlumnoID
        { get; set; }
        public decimal Nota
        { get; set; }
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
        /// CriterioNota and CriterioID are independent properties, so assigning one leaves the
        /// other unchanged.
        /// </summary>
        public CriterioNota CriterioNota
        {
            get;
            set;
        }
    }
}
