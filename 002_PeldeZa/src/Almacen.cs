/*
 * Property-only record for an Almacen with its name, an encargado person key, a text state code
 * and audit fields. It is tied to a branch both by SucursalID and by a Sucursal object reference.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PeldeZa
{
    public class Almacen
    {
        public Almacen() { }
        //-------------------------- Idices ----------------------------------------------------------------------------
        public Int16 AlmacenID { get; set; }
        //---------------------------- Normales ----------------------------------------------------------------------
        public String NombreAlmacen { get; set; }
        /// <summary>
        /// This is a non-nullable Int32, so an unassigned encargado reads as 0 rather than as
        /// absent.
        /// </summary>
        public Int32 PersonalIDEncargado { get; set; }
        /// <summary>
        /// EstadoID is a free string code, and nothing here checks which values are allowed.
        /// </summary>
        public String EstadoID { get; set; }
        public DateTime FechaAlta { get; set; }
        public DateTime FechaUltMod { get; set; }
        public String UsuarioAltaID { get; set; }
        public String UsuarioModID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
        //------------------------------ Relacionales-------------------------------------------------------------------
        public Sucursal Sucursal { get; set; }
    }
}
