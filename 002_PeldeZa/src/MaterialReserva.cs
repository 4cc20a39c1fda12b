/*
 * Stores one record through plain get/set properties and refers to other records only by ID, with
 * no object references. The class has no constructor, so its strings start null and its numbers
 * start at zero.
 */
using System;

namespace PeldeZa
{
    public class MaterialReserva
    {
        private int reservaID;
        private int alumnoID;
        /// <summary>
        /// Unlike the other dates this is nullable, so "not given" is null rather than
        /// DateTime.MinValue. Readers must check HasValue before reading Value.
        /// </summary>
        private DateTime? fechaAReservar;
        private int materialID;
        /// <summary>
        /// An int that accepts zero and negative quantities, with nothing here bounding it.
        /// Material.CantidadActual is a byte, so assigning this value to that field needs an
        /// explicit cast, which can wrap.
        /// </summary>
        private int cantidadAReservar;
        private string estadoID;
        private DateTime fechaAlta;
        private DateTime fechaUltMod;
        private int usuarioAltaID;
        private int usuarioModID;
        private short sucursalID;
        private string empresaID;
        public int ReservaID { get => reservaID; set => reservaID = value; }
        public int AlumnoID { get => alumnoID; set => alumnoID = value; }
        public DateTime? FechaAReservar { get => fechaAReservar; set => fechaAReservar = value; }
        public int MaterialID { get => materialID; set => materialID = value; }
        public int CantidadAReservar { get => cantidadAReservar; set => cantidadAReservar = value; }
        public string EstadoID { get => estadoID; set => estadoID = value; }
        public DateTime FechaAlta { get => fechaAlta; set => fechaAlta = value; }
        public DateTime FechaUltMod { get => fechaUltMod; set => fechaUltMod = value; }
        public int UsuarioAltaID { get => usuarioAltaID; set => usuarioAltaID = value; }
        public int UsuarioModID { get => usuarioModID; set => usuarioModID = value; }
        public short SucursalID { get => sucursalID; set => sucursalID = value; }
        public string EmpresaID { get => empresaID; set => empresaID = value; }
    }

}
