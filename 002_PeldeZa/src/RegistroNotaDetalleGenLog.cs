/*
 * Repeats the fields of RegistroNotaDetalleGen and adds an Accion string, giving a record shape
 * for logging actions on those rows. It has no CriterioNota reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class RegistroNotaDetalleGenLog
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
        /// <summary>
        /// UsuarioAltaID is an int here while UsuarioModID stays a string, but both are strings in
        /// RegistroNotaDetalleGen, so copying from that type needs UsuarioAltaID converted.
        /// </summary>
        public int UsuarioAltaID
        { get; set; }
        public string UsuarioModID
        { get; set; }
        public string Accion
        { get; set; }
        public short SucursalID
        { get; set; }
        public string EmpresaID
        { get; set; }
    }
}
