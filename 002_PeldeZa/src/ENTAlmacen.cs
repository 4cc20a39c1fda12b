/*
 * Plain data holder with no logic: an AlmacenID with its name, PersonalIDEncargado, EstadoID,
 * audit dates and users, SucursalID and EmpresaID.
 */
using System;

namespace PeldeZa
{
    public class ENTAlmacen
    {
        public ENTAlmacen()
        {

        }

        public short AlmacenID { get; set; }
        public string NombreAlmacen { get; set; }
        public int PersonalIDEncargado { get; set; }
        public string EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        /// <summary>
        /// User ids are strings here, unlike the int UsuarioAltaID in ENTAlumno.
        /// </summary>
        public string UsuarioAltaID { get; set; }
        public string UsuarioModID { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
