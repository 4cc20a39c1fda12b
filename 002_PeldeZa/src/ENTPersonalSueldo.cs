/*
 * Holds one salary for a staff member in a role, typed by salary and condition codes, with the
 * amount as a Decimal in MontoSueldo.
 */
using System;

namespace PeldeZa
{
    public class ENTPersonalSueldo
    {
        public ENTPersonalSueldo()
        {
        }

        public Int32 PersonalSueldoID { get; set; }
        public Int32 PersonalID { get; set; }
        /// <summary>
        /// RolID is a Byte here, while ENTPersonalRol stores it as Int16, so role numbers above 255
        /// do not fit.
        /// </summary>
        public Byte RolID { get; set; }
        public String TipoSueldoID { get; set; }
        public String TipoCondicionID { get; set; }
        public Decimal MontoSueldo { get; set; }
        public String EstadoID { get; set; }
        public Int16 SucursalID { get; set; }
        public String EmpresaID { get; set; }
    }
}
