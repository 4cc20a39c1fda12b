/*
 * Records one change of a grade value, pairing NotaAnterior with NotaNueva for one
 * RegistroNotasDetalleID and AlumnoID, with the user who made it, the time, and the branch and
 * company keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaDetalleGenMod
    {
        public int RegistroNotasDetalleModID
        { get; set; }
        public int RegistroNotasDetalleID
        { get; set; }
        public int AlumnoID
        { get; set; }
        public decimal NotaAnterior
        { get; set; }
        public decimal NotaNueva
        { get; set; }
        /// <summary>
        /// The type has only FechaAlta and no FechaUltMod, so it has no modification stamp of its
        /// own.
        /// </summary>
        public System.DateTime FechaAlta
        { get; set; }
        public string UsuarioModID
        { get; set; }
        public short SucursalID
        { get; set; }
        public string EmpresaID
        { get; set; }
    }
}
