/*
 * Records one session of a user in an application process, with terminal, version, branch and
 * company codes.
 */
using System;

namespace TalreNia
{
    public class LogIngreso
    {
        public int LogIngresoID { get; set; }
        public string UsuarioID { get; set; }
        public string AplicacionID { get; set; }
        public string ProcesoID { get; set; }
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        /// <summary>
        /// Both times are nullable, and nothing here checks that the exit time follows the entry
        /// time.
        /// </summary>
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public string TerminalID { get; set; }
        public string VersionAplicacion { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
