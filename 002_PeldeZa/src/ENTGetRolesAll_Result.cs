/*
 * Get/set data holder with no logic for one row of fields.
 */
namespace PeldeZa
{
    using System;
    
    public class ENTGetRolesAll_Result
    {
        public short RolID { get; set; }
        public string NombreRol { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        /// <summary>
        /// FechaInhabilitacion and FechaEliminacion are non-nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaInhabilitacion { get; set; }
        public System.DateTime FechaEliminacion { get; set; }
        public short SucursalID { get; set; }
        /// <summary>
        /// Held as byte, so values range from 0 to 255.
        /// </summary>
        public byte ModoLic { get; set; }
        public string Tipo { get; set; }
        public string EmpresaID { get; set; }
    }
}
