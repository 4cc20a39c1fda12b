/*
 * Describes one machine by name, with optional brand and model codes and audit fields for
 * creation, last change and the users behind them.
 */
using System;

namespace TalreNia
{
    public class Maquina
    {
        /// <summary>
        /// A short key caps the ID at 32767.
        /// </summary>
        public short MaquinaID { get; set; }
        public string NombreMaquina { get; set; }
        public Nullable<short> MarcaID { get; set; }
        public Nullable<short> ModeloID { get; set; }
        public Nullable<System.DateTime> FechaAlta { get; set; }
        public Nullable<System.DateTime> FechaUltMod { get; set; }
        public Nullable<int> UsuarioAltaID { get; set; }
        public Nullable<int> UsuarioModID { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
