/*
 * Records one entry and exit event for a UsuarioID with its TipoUsuario, date, entry and exit
 * times, comment, EstadoID, optional TramiteID and temperature, and branch and company keys.
 */
using System;

namespace TalreNia
{
    public class RegistroEntradaSalida
    {
        public int RegistroEntradaSalidaID { get; set; }
        public string UsuarioID { get; set; }
        public string TipoUsuario { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> HoraEntrada { get; set; }
        /// <summary>
        /// HoraSalida is nullable, so a record can be stored without an exit time.
        /// </summary>
        public Nullable<System.DateTime> HoraSalida { get; set; }
        public string Comentario { get; set; }
        public string EstadoID { get; set; }
        public Nullable<int> TramiteID { get; set; }
        public Nullable<decimal> Temperatura { get; set; }
        public Nullable<short> SucursalID { get; set; }
        public string EmpresaID { get; set; }
    }
}
