/*
 * Holds a reduced personnel row keyed by PersonalRolID, with only a few identity, status and
 * branch fields.
 */
namespace TalreNia
{
    using System;
    
    public class uspGetPersonalPorRol_Result
    {
        public int PersonalRolID { get; set; }
        public int PersonalID { get; set; }
        public string UsuarioID { get; set; }
        /// <summary>
        /// Nullable here, whereas RolID in uspGetPersonalAll_Result is a plain short, so code
        /// moving values between them must handle null.
        /// </summary>
        public Nullable<short> RolID { get; set; }
        public string NombresPersonal { get; set; }
        public string EstadoID { get; set; }
        public Nullable<System.DateTime> FechaEntrada { get; set; }
        public string Sexo { get; set; }
        public Nullable<short> SucursalID { get; set; }
    }
}
