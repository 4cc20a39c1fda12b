/*
 * Holds one login record: user, application, process, terminal, version and branch, with entry and
 * exit times.
 */
namespace PeldeZa
{
    using System;

    public class LogIngreso
    {
        public int LogIngresoID { get; set; }
        public string UsuarioID { get; set; }
        public string AplicacionID { get; set; }
        public string ProcesoID { get; set; }
        public System.DateTime FechaIngreso { get; set; }
        /// <summary>
        /// Not nullable, so an exit that was never recorded reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime FechaSalida { get; set; }
        public string TerminalID { get; set; }
        public string VersionAplicacion { get; set; }
        public short SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
