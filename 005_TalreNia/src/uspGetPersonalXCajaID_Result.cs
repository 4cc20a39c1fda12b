/*
 * Holds a row that links a person to a caja, with caja and status fields side by side; every
 * numeric field is nullable.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPersonalXCajaID_Result
    {
        /// <summary>
        /// Named PersonaID, not PersonalID as in the other result classes, and nullable, so joins
        /// on it must skip or handle null.
        /// </summary>
        public Nullable<int> PersonaID { get; set; }
        public Nullable<short> CajaID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EstadoIDCajaPersona { get; set; }
        public string NombreCaja { get; set; }
        public string TipoCajaID { get; set; }
        public string EstadoCaja { get; set; }
        public string NombrePersonal { get; set; }
    }
}
