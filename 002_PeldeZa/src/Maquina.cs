/*
 * Holds one machine record with its name, brand and model keys, branch, and creation and
 * modification audit fields.
 */
namespace PeldeZa
{
    using System;

    public class Maquina
    {
        public short MaquinaID { get; set; }
        public string NombreMaquina { get; set; }
        public short MarcaID { get; set; }
        public short ModeloID { get; set; }
        /// <summary>
        /// Both dates are non-nullable and default to DateTime.MinValue if the caller never sets
        /// them.
        /// </summary>
        public System.DateTime FechaAlta { get; set; }
        public System.DateTime FechaUltMod { get; set; }
        public int UsuarioAltaID { get; set; }
        public int UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
